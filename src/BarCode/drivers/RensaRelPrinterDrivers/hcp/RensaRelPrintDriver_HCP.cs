/*
 * Serves as a print driver that turns the application's print configuration into text through
 * SerializeHelper. RensaRelPrint(cfg, out) writes cfg to a file named "hcp" and reads that file
 * back as the script. RensaRelPrint(outfile) writes the global form's configuration to the given
 * path and remembers that path in tagfile. RensaRelParser returns a default single-page
 * configuration and splits the script into its non-blank lines.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BarCodePrint;

using System.Collections.Generic;
using System.Text;
using System.Drawing.Imaging;

using System.Drawing;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Barcoder;

namespace BarCode.drivers.RensaRelPrinterDrivers.hcp
{
    class RensaRelPrintDriver_HCP : IRensaRelPrintDriver
    {



        /// <summary>
        /// Default target in the startup folder. Each RensaRelPrint(outfile) call replaces it.
        /// </summary>
        public string tagfile = Application.StartupPath + "\\temp.tag";
        System.IO.FileStream stream = null;

        public int pageWidth;
        public int pageHeight;

    



        

      



        public void RensaRelText(BarCodePrint.TextLayerConfig tlc)
        {

        }

        public void RensaRelBarcode(BarCodePrint.BarCodeLayerConfig blc)
        {

        }

        public void RensaRelLine(BarCodePrint.LineLayerConfig llc)
        {

        }

        public void RensaRelRectangle(BarCodePrint.RectangleLayerConfig rlc)
        {

        }

        public void RensaRelImage(BarCodePrint.ImageLayerConfig ilc)
        {

        }

        public void RensaRelCircular(BarCodePrint.EllipseLayerConfig elc)
        {

        }

        public void RensaRelDiamond(BarCodePrint.DiamondLayerConfig dlc)
        {

        }

        public void RensaRelEllipse(BarCodePrint.EllipseLayerConfig elc)
        {

        }

        public void RensaRelRoundRectangle(BarCodePrint.RoundRectangleLayerConfig rrl)
        {

        }

        public void RensaRelTriangle(BarCodePrint.TriangleLayerConfig tl)
        {

        }

        public void RensaRelPolyline(BarCodePrint.PolylineLayerConfig pl)
        {

        }

        public void RensaRelEPCWrite(BarCodePrint.RfidLayerConfig rlc)
        {

        }

  

        public void RensaRelPrint()
        {

        }

        public  void RensaRelParser(string cmd_script, out string err_msg, out BarCodePrint.PrintConfig pcf)
        {
            // Both out parameters are assigned first, as C# requires before any return; err_msg is
            // never changed afterwards in this method.
            pcf = new PrintConfig();
            err_msg = "";
      
            // These defaults give one row and one column, a white page, and zero for every
            // spacing, padding, radius and size.
            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = Color.White;
            pcf.PageAdius = 0;

            pcf.LayerName = "CPCLComandView";
            pcf.IsPaper = false;
            pcf.IsVar = false;
            pcf.PageCols = 1;
            pcf.PagePadding = 0;
            pcf.PageVerticalSpacing = 0;
            pcf.PageWidth = 0;
            pcf.PaperDirect = 0;
            pcf.PaperHeight = 0;
            pcf.PaperWidth = 0;


            // Layers is a fresh empty list, so the returned config never carries a null layer
            // list.
            pcf.Layers = new List<object>();

            List<string> l = new List<string>();


            // Splitting on '\n' alone leaves a trailing '\r' on Windows lines. Of the comparisons
            // below, only the empty-string and lone-"\r" cases can match a piece. For example,
            // "A\r\n\r\nB" yields "A\r", "\r" and "B"; "A\r" and "B" are kept.
            foreach (string cmd in cmd_script.Split('\n'))
            {
                if (cmd == System.Environment.NewLine || cmd == "\r\n" || cmd == "\r" || cmd == "\n" || cmd == "")
                {

                    continue;
                }
                else
                {
                
                    l.Add(cmd);

                  
                }

            }


        }

        public void RensaRelPrint(BarCodePrint.PrintConfig cfg, out string cmd_script)
        {
            // The file name "hcp" is relative, so it lands in the process's current directory
            // rather than the startup folder.
            SerializeHelper.Serialize(typeof(BarCodePrint.PrintConfig), cfg, "hcp");
            // Reading must follow the write: the caller's script is the serialized text read back
            // as UTF-8.
            cmd_script = System.IO.File.ReadAllText("hcp", System.Text.Encoding.UTF8);

        }


   
        public void RensaRelPrintSelfTest()
        {

        }


        public  void RensaRelPrintSelfTest(string outfile)
        {

        }


   

 
        public void RensaRelPrint(string outfile)
        {
       
            // Overwriting the field means later reads of tagfile see the last outfile, not the
            // startup-folder default.
            tagfile = outfile;
            // Serializes the global form's m_printConfig rather than any argument, so Global.g_fm
            // must be non-null or this throws NullReferenceException.
            SerializeHelper.Serialize(typeof(BarCodePrint.PrintConfig), Global.g_fm.m_printConfig, tagfile);
            
        }


  


   

        public  void RensaRelWriteData()
        {

        }

        public  void RensaRelReadData()
        { 
        
        }

        public  void RensaRelClearBuffer()
        {

        }
  

        public  void RensaRelSetup()
        {
         
        }

        public  void RensaRelFormFeed()
        {
         
        }

        public  void RensaRelSetTear()
        {
         
        }

        public  void RensaRelSetRibbon()
        {
         
        }

        public  void RensaRelOffset()
        {
         
        }

        public  void RensaRelDirection()
        {
        }


        /// <summary>
        /// 走纸速度
        /// </summary>
        public  void RensaRelFeed(int level)
        {
        }

        public  void RensaRelHome()
        {
        }

        public  void RensaRelLearn()
        {
        }

        public  void RensaRelGetSN()
        {
        }

        public  void RensaRelGetPrinterStatus()
        {
        }


        public  void RensaRelSetCodePage()
        {
        }

        public  void RensaRelBlock()
        {
        }

        public  void RensaRelReverse()
        {
        }

        public  void RensaRelGapDetect()
        {
        }

        public  void RensaRelCut()
        {
        }

        public  void RensaRelBold(int level)
        {
        }
 


        public  void RensaRelText(string content, System.Drawing.Font font, System.Drawing.Color color, int x, int y)
        {
        
        }

        public  void RensaRelBarcode()
        {
        
        }


        public  void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, System.Drawing.Color color)
        {
        
        }

      

        public  void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, System.Drawing.Color color)
        {
            
        }

        public  void RensaRelrImage(System.Drawing.Bitmap bp, int x, int y, int width, int height)
        {
        
        }

        public  void RensaRelrCircular(int x, int y, float r, float lineWidth, System.Drawing.Color color)
        {
        
        }

        public  void RensaRelrEllipse(int x, int y, float r1, float r2, float lineWidth, System.Drawing.Color color)
        {
        
        }

        public  void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, System.Drawing.Color color)
        {
         
        }

        public  void RensaRelrRoundRectangle(int x, int y, int width, int height, float r, float lineWidth, System.Drawing.Color color)
        {
          
        }

        public  void RensaRelrTriangle(int x, int y, int width, int height, float lineWidth, System.Drawing.Color color)
        {
          
        }


        public  void RensaRelOpen(int width, int height)
        {
             
        }

        public void RensaRelClose()
        {

        }




    }
}
