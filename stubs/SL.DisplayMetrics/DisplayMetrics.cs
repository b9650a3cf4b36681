// Stand-in for the SL.DisplayMetrics library (not served by NuGet): only the unit conversion the
// barcode layer calls.
namespace SL.DisplayMetrics
{
    public static class DisplayMetrics
    {
        public static class Convert
        {
            /// <summary>Length in millimetres to pixels at the given dots per inch.</summary>
            public static float MillimetersToPixels(float millimeters, float dpi)
            {
                return millimeters / 25.4f * dpi;
            }
        }
    }
}
