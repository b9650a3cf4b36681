/*
 * Plain data holder for a y position, a move length and an untyped object list, with no logic.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;

namespace BarCode.drivers.RensaRelPrinterDrivers.esc
{
    public class Elements
    {
        public Int32 y { get; set; }
        public Int32 moveLen { get; set; } 
        public List<Object> objList { get; set; }
      
    }
}
