// Stand-in for the ZintNet library (not served by NuGet): P/Invoke declarations of the Zint C library 2.11
// (Debian package libzint2.11), laid out as in its zint.h. The library is found by its soname through the
// system loader, so the same assembly runs on x86_64 and arm64.
using System;
using System.Runtime.InteropServices;

namespace ZintNet
{
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct zint_symbol
    {
        public int symbology;
        public float height;
        public float scale;
        public int whitespace_width;
        public int whitespace_height;
        public int border_width;
        public int output_options;
        public fixed byte fgcolour[10];
        public fixed byte bgcolour[10];
        public IntPtr fgcolor;
        public IntPtr bgcolor;
        public fixed byte outfile[256];
        public fixed byte primary[128];
        public int option_1;
        public int option_2;
        public int option_3;
        public int show_hrt;
        public int fontsize;
        public int input_mode;
        public int eci;
        public float dot_size;
        public float guard_descent;
        public int structapp_index;
        public int structapp_count;
        public fixed byte structapp_id[32];
        public int warn_level;
        public int debug;
        public fixed byte text[128];
        public int rows;
        public int width;
        public fixed byte encoded_data[200 * 144];
        public fixed float row_height[200];
        public fixed byte errtxt[100];
        public IntPtr bitmap;
        public int bitmap_width;
        public int bitmap_height;
        public IntPtr alphamap;
        public uint bitmap_byte_length;
        public zint_vector* vector;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct zint_vector
    {
        public float width, height;
        public zint_vector_rect* rectangles;
        public zint_vector_hexagon* hexagons;
        public zint_vector_string* strings;
        public zint_vector_circle* circles;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct zint_vector_rect
    {
        public float x, y, height, width;
        public int colour;
        public zint_vector_rect* next;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct zint_vector_hexagon
    {
        public float x, y, diameter;
        public int rotation;
        public zint_vector_hexagon* next;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct zint_vector_string
    {
        public float x, y, fsize, width;
        public int length, rotation, halign;
        public byte* text;
        public zint_vector_string* next;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct zint_vector_circle
    {
        public float x, y, diameter, width;
        public int colour;
        public zint_vector_circle* next;
    }

    internal static unsafe class Native
    {
        const string Lib = "libzint.so.2.11";

        public const int BARCODE_BIND = 0x0002, BARCODE_BOX = 0x0004, BARCODE_DOTTY_MODE = 0x0100;
        public const int UNICODE_MODE = 1, GS1_MODE = 2, HEIGHTPERROW_MODE = 0x0040;
        public const int ZINT_ERROR = 5;
        public const uint ZINT_CAP_EXTENDABLE = 0x0004, ZINT_CAP_GS1 = 0x0020, ZINT_CAP_DOTTY = 0x0040, ZINT_CAP_FIXED_RATIO = 0x0100;

        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern zint_symbol* ZBarcode_Create();

        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern void ZBarcode_Delete(zint_symbol* symbol);

        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ZBarcode_Encode(zint_symbol* symbol, byte[] source, int length);

        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ZBarcode_Buffer_Vector(zint_symbol* symbol, int rotate_angle);

        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ZBarcode_Cap(int symbol_id, uint cap_flag);
    }
}
