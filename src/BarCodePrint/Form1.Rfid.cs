using System.Collections.Generic;
using System.Drawing;

namespace BarCodePrint
{
    public partial class Form1
    {
        //UHF读写器(串口)，RFID编码窗口写、读、销毁标签用
        public UHF.UHFReader18 reader18 = new UHF.UHFReader18();

        //批量写入的EPC队列，与 rfidLayers 按内容对应
        public List<string> EpcWriteList = new List<string>();

        //画板上放置的RFID标签
        public List<RfidLayer> rfidLayers = new List<RfidLayer>();

        /// <summary>
        /// 在纸张上放置一个RFID标签(ChooseRfie 的确定/双击、RfidControl 批量生成)
        /// </summary>
        public void createNewRfidTag(RfidT rfidT, EPCT ePCT, string RfidContent)
        {
            RfidLayer lb = new RfidLayer(260, 200, 1, 20, Color.Gray, BraraTra.melteRia.comm.PubId.SnowflakeId.ToString(), rfidT, RfidP.Passive, ePCT, RfidContent, TagSegment.EPC, 3, 0);
            // The suffix is the panel's control count before this layer is added.
            lb.layerName = lb.layerType.ToString() + Global.panel1.Controls.Count.ToString();
            lb.Top += (int)Global.labletop;
            lb.Left += (int)Global.lableleft;
            // The original position is recorded after the shift onto the paper, so it already
            // includes the paper origin.
            lb.OriLeft = lb.Left;
            lb.OriTop = lb.Top;
            // This is the same numbering rule as AddLayer: controls on the panel plus entries on
            // the undo stack.
            lb.layerNumber = Global.panel1.Controls.Count + Global.ControlStack.Count;
            lb.isCreate = true;
            Global.ilb = lb;
            Global.panel1.Controls.Add(lb);
            lb.BringToFront();
            // The layer is also tracked in rfidLayers, which EpcWriteList is matched against by
            // content.
            rfidLayers.Add(lb);
        }
    }
}
