/*
 * Exposes the native printing library zp_sdk.dll to managed code. Each public instance method
 * forwards its arguments to a matching private P/Invoke declaration and returns the native result.
 * The class has no fields, so any state kept between calls lives inside the DLL, and every
 * instance reaches the same loaded library. Only two wrappers do more than pass values through:
 * open narrows the baud rate to 32 bits, and get_error_msg copies the returned text into a managed
 * string. The DLL is loaded on the first extern call, so a missing file shows up then as
 * DllNotFoundException rather than when the object is built.
 */
using System;
using System.Runtime.InteropServices;

namespace demo_Print
{
    public class zp_sdk
    {
        /// <summary>
        /// Each member reaches the native code as its underlying int value, so the declaration
        /// order fixes the numbers: CODE128 is 0, CODE39 is 1 and CODE93 is 2. Reordering or
        /// inserting members changes what the DLL receives.
        /// </summary>
        public enum BARCODE_TYPE
        {
            BARCODE_CODE128,
            BARCODE_CODE39,
            BARCODE_CODE93
        }
        public enum BARCODE2D_TYPE
        {
            BARCODE2D_PDF417
        }

        /// <summary>
        /// The name has no path, so Windows resolves it through the normal DLL search order, which
        /// starts with the application's directory.
        /// </summary>
        private const String DLL_SDK = "zp_sdk.dll";

        #region 驱动导出函数

        /// <summary>
        /// The native side takes the baud rate as 32 bits, so it is passed as uint.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_open")]
        private static extern bool zp_open(int Port,uint Baudrate);

        [DllImport(DLL_SDK, EntryPoint = "zp_close")]
        private static extern void zp_close();

        /// <summary>
        /// Unlike the other drawing imports, position and font height are declared as float and
        /// cross as 4-byte singles. The native signature must use the same types, or the arguments
        /// are misread.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_text_ex")]
        private static extern void zp_draw_text_ex(float x, float y, String text, String FontName, float FontHeight, int Angle, bool Bold, bool Italic, bool Underline);

        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_left")]
        private static extern bool zp_goto_mark_left(int MaxFeedMM);

        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_right")]
        private static extern bool zp_goto_mark_right(int MaxFeedMM);

        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_label")]
        private static extern bool zp_goto_mark_label(int MaxFeedMM);

        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_any")]
        private static extern bool zp_goto_mark_any(int MaxFeedMM);

        /// <summary>
        /// A return value declared bool is marshaled as a 4-byte Win32 BOOL by default, so any
        /// nonzero native result reads as true here and in every other bool import.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_page_create")]
        private static extern bool zp_page_create(double PageWidthMM, double PageHeightMM, bool Rotate);

        [DllImport(DLL_SDK, EntryPoint = "zp_page_print")]
        private static extern bool zp_page_print();

        [DllImport(DLL_SDK, EntryPoint = "zp_page_free")]
        private static extern void zp_page_free();

        [DllImport(DLL_SDK, EntryPoint = "zp_page_clear")]
        private static extern void zp_page_clear();

        /// <summary>
        /// No CharSet is given, so String arguments here and in the other imports are converted to
        /// ANSI in the system code page. Characters that code page cannot represent may be altered
        /// before the DLL sees them.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_text")]
        private static extern void zp_draw_text(double x, double y, String text);

        [DllImport(DLL_SDK, EntryPoint = "zp_page_set_font")]
        private static extern void zp_page_set_font(String FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline);

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_line")]
        private static extern void zp_draw_line(double x0, double y0, double x1, double y1, int PenWidth);

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_bitmap")]
        private static extern void zp_draw_bitmap(string RelateBitmapFileName, double left, double top, double right, double bottom);

        /// <summary>
        /// TypeCode crosses as the int value listed in BARCODE_TYPE, so the enum and the DLL must
        /// agree on those numbers.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_barcode")]
        private static extern bool zp_draw_barcode(double x, double y, String pData, BARCODE_TYPE TypeCode, double Height, Int32 LineWidth, Int32 Rotate);

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_rect")]
        private static extern void zp_draw_rect(double left, double top, double right, double bottom, Int32 PenWidth);

        [DllImport(DLL_SDK, EntryPoint = "zp_page_set_pen")]
        private static extern void zp_page_set_pen(Int32 PenWidth);
        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_lable_begin")]
        private static extern bool zp_goto_mark_lable_begin(int MaxFeedMM);

        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_lable_end")]
        private static extern bool zp_goto_mark_lable_end(int MaxFeedMM);

        /// <summary>
        /// The address string is marshaled as ANSI and is not checked here before the call, so any
        /// format handling is left to the DLL.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_open_wifi")]
        private static extern bool zp_open_wifi(string ip);

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_barcode2d_qrcode")]
        private static extern bool zp_draw_barcode2d_qrcode(double x, double y, String pData, int Ver, int Size, int Rotate);
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_barcode2d_datamatrix")]
        private static extern bool zp_draw_barcode2d_datamatrix(double x, double y, String pData, int Size, int Rotate);
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_barcode2d_pdf417")]
        private static extern bool zp_draw_barcode2d_pdf417(double x, double y, String pData, int ColSize, int Size, int Rotate);
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_text_box")]
        private static extern void zp_draw_text_box(double x, double y, double width, double height, String str, String FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline);

        /// <summary>
        /// The text stays the DLL's: the pointer is returned as it is and only copied, never freed.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_get_error_msg")]
        private static extern IntPtr zp_get_error_msg();
        /// <summary>
        /// The raw int is passed on unchanged by the wrapper, so its meaning is whatever the DLL
        /// defines.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_check_no_paper")]
        private static extern int zp_check_no_paper();
        [DllImport(DLL_SDK, EntryPoint = "zp_check_cover_opened")]
        private static extern int zp_check_cover_opened();
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_convert_text_ex")]
        private static extern void zp_draw_convert_text_ex(double x, double y, double width, double height, String text, String FontName, double FontHeight, int Angle,bool Bold,bool Italic,bool Underline);

        /// <summary>
        /// The timeout is forwarded as given; this layer adds no unit conversion and no limit.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_error_status")]
        private static extern int zp_error_status(int timeout);
        [DllImport(DLL_SDK, EntryPoint = "zp_printer_status_detect")]
        private static extern void zp_printer_status_detect();

        [DllImport(DLL_SDK, EntryPoint = "zp_printer_status_get")]
        private static extern int zp_printer_status_get(int timeout);
        [DllImport(DLL_SDK, EntryPoint = "zp_set_date_ziped")]
        private static extern void zp_set_date_ziped(bool Enabled);
        #endregion
        #region public函数
        public void set_date_ziped(bool Enabled)
        { 
            zp_set_date_ziped(Enabled); 
        }
        public int printer_status_get(int timeout)
        {
            return zp_printer_status_get(timeout);
        }
        public void printer_status_detect()
        {
            zp_printer_status_detect();
        }

        public int error_status(int timeout)
        {
            return zp_error_status(timeout);
        }
        public void draw_convert_text_ex(double x, double y, double width, double height, String text, String FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
        {
            zp_draw_convert_text_ex(x, y, width, height, text, FontName, FontHeight, Angle,Bold,Italic,Underline);
        }
        public int check_cover_opened()
        {
            return zp_check_cover_opened();
        }
        public int check_no_paper()
        {
            return zp_check_no_paper();
        }
        /// <summary>
        /// PtrToStringAnsi copies bytes up to the first zero into a new managed string, so the
        /// result stays valid even if the DLL later reuses its buffer. When the DLL returns a null
        /// pointer, this method returns null.
        /// </summary>
        public string get_error_msg()
        {
            return Marshal.PtrToStringAnsi(zp_get_error_msg());
        }
        public void draw_text_box(double x, double y, double width, double height, String str, String FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
        {
            zp_draw_text_box(x, y, width, height, str, FontName, FontHeight, Angle, Bold, Italic, Underline);
        }
        public bool draw_barcode2d_pdf417(double x, double y, String pData, int ColSize, int Size, int Rotate)
        {
            return zp_draw_barcode2d_pdf417(x, y, pData, ColSize, Size, Rotate);
        }
        public bool draw_barcode2d_qrcode(double x, double y, String pData, int Ver, int Size, int Rotate)
        {
            return zp_draw_barcode2d_qrcode(x, y, pData, Ver, Size, Rotate);
        }
        public bool draw_barcode2d_datamatrix(double x, double y, String pData, int Size, int Rotate)
        {
            return zp_draw_barcode2d_datamatrix(x, y, pData, Size, Rotate);
        }
        public bool open_wifi(string ip)
        {
            return zp_open_wifi(ip);
        }
        public bool goto_mark_lable_end(int MaxFeedMM)
        {
            return zp_goto_mark_lable_end(MaxFeedMM);
        }
        public bool goto_mark_lable_begin(int MaxFeedMM)
        {
            return zp_goto_mark_lable_begin(MaxFeedMM);
        }
        public void page_set_pen(Int32 PenWidth)
        {
            zp_page_set_pen(PenWidth);
        }

        public void draw_rect(double left, double top, double right, double bottom, Int32 PenWidth)
        {
            zp_draw_rect(left, top, right, bottom, PenWidth);
        }

        public bool draw_barcode(double x, double y, String pData, BARCODE_TYPE TypeCode, double Height, Int32 LineWidth, Int32 Rotate)
        {
            return zp_draw_barcode(x, y, pData, TypeCode, Height, LineWidth, Rotate);
        }

        public void draw_bitmap(string RelateBitmapFileName, double left, double top, double right, double bottom)
        {
            zp_draw_bitmap(RelateBitmapFileName, left, top, right, bottom);
        }

        public void draw_line(double x0, double y0, double x1, double y1, Int32 PenWidth)
        {
            zp_draw_line(x0, y0, x1, y1, PenWidth);
        }

        public void page_set_font(String FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
        {
            zp_page_set_font(FontName, FontHeight, Angle, Bold, Italic, Underline);
        }

        public void draw_text(double x, double y, String text)
        {
            zp_draw_text(x, y, text);
        }

        public void page_clear()
        {
            zp_page_clear();
        }

        public void page_free()
        {
            zp_page_free();
        }

        public bool page_print()
        {
            return zp_page_print();
        }

        public bool page_create(double PageWidthMM, double PageHeightMM, bool Rotate)
        {
            return zp_page_create(PageWidthMM, PageHeightMM, Rotate);
        }

        public bool goto_mark_any(int MaxFeedMM)
        {
            return zp_goto_mark_any(MaxFeedMM);
        }

        /// <summary>
        /// The public name is spelled differently from the entry point it calls,
        /// zp_goto_mark_label, so callers must use goto_mark_labal.
        /// </summary>
        public bool goto_mark_labal(int MaxFeedMM)
        {
            return zp_goto_mark_label(MaxFeedMM);
        }

        public bool goto_mark_right(int MaxFeedMM)
        {
            return zp_goto_mark_right(MaxFeedMM);
        }

        public bool goto_mark_left(int MaxFeedMM)
        {
            return zp_goto_mark_left(MaxFeedMM);
        }

        /// <summary>
        /// Coordinates and font height stay float from end to end. A caller holding doubles must
        /// cast them, which keeps only about seven significant digits.
        /// </summary>
        public void draw_text_ex(float x, float y, String text, String FontName, float FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
        {
            zp_draw_text_ex(x, y, text, FontName, FontHeight, Angle, Bold, Italic, Underline);        
        }

        //打开打印机
        public bool open(int port, ulong baudrate)
        {
             // The cast runs in the default unchecked context, so a baud rate above uint.MaxValue
             // keeps only its low 32 bits. For example, 4294976896 (2^32 + 9600) arrives as 9600,
             // while common rates such as 115200 pass through unchanged.
             return zp_open(port, (uint)baudrate);
        }

        //关闭打印机
        public void close()
        {
            // The call is forwarded without any check of its own. Nothing here records whether
            // open succeeded, so calling close first still reaches the DLL.
            zp_close();
        }
        #endregion
    }
}
