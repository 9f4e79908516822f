/*
 * Wraps the native printer library zp_sdk.dll for managed callers. Each private extern declaration
 * is paired with a public instance method that forwards its arguments and returns the native
 * result. The class has no instance fields, so connection and page state live behind the native
 * calls. Callers follow the order the form uses: open a port, create a page, draw, print, check
 * status, free the page, close. Two wrappers change data on the way: open narrows the baud rate to
 * 32 bits, and get_error_msg copies a native string pointer into a managed string.
 */
using System;
using System.Runtime.InteropServices;

namespace demo_Print
{
    public class zp_sdk
    {
        /// <summary>
        /// The library is resolved when the first extern is called, so a missing DLL raises
        /// DllNotFoundException at that call rather than at construction.
        /// </summary>
        const string DLL_SDK = "zp_sdk.dll";

        /// <summary>
        /// Port is the plain number produced by the form (1 for COM1); Baudrate is a 32-bit
        /// unsigned value, which is why open casts.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_open")]
        static extern bool zp_open(int Port, uint Baudrate);

        [DllImport(DLL_SDK, EntryPoint = "zp_close")]
        static extern void zp_close();

        /// <summary>
        /// Takes float coordinates and a float font height, while zp_draw_text takes double; the
        /// public wrapper keeps the float signature.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_text_ex")]
        static extern void zp_draw_text_ex(float x, float y, string text, string FontName, float FontHeight, int Angle,
            bool Bold, bool Italic, bool Underline);

        /// <summary>
        /// The goto_mark externs each take an int MaxFeedMM and return the native bool unchanged,
        /// and each binds to its own entry point.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_left")]
        static extern bool zp_goto_mark_left(int MaxFeedMM);

        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_right")]
        static extern bool zp_goto_mark_right(int MaxFeedMM);

        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_label")]
        static extern bool zp_goto_mark_label(int MaxFeedMM);

        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_any")]
        static extern bool zp_goto_mark_any(int MaxFeedMM);

        /// <summary>
        /// Has no EntryPoint, so the runtime binds to an export named zp_page_create, the method's
        /// own name; renaming this declaration changes the export it looks for.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern bool zp_page_create(double PageWidthMM, double PageHeightMM, bool Rotate);

        [DllImport(DLL_SDK, EntryPoint = "zp_page_print")]
        static extern bool zp_page_print();

        [DllImport(DLL_SDK, EntryPoint = "zp_page_free")]
        static extern void zp_page_free();

        [DllImport(DLL_SDK, EntryPoint = "zp_page_clear")]
        static extern void zp_page_clear();

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_text")]
        static extern void zp_draw_text(double x, double y, string text);

        [DllImport(DLL_SDK, EntryPoint = "zp_page_set_font")]
        static extern void zp_page_set_font(string FontName, double FontHeight, int Angle,
            bool Bold, bool Italic, bool Underline);

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_line")]
        static extern void zp_draw_line(double x0, double y0, double x1, double y1, int PenWidth);

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_bitmap")]
        static extern void zp_draw_bitmap(string RelateBitmapFileName, double left, double top, double right, double bottom);

        /// <summary>
        /// Passed to native code as its int value; the later members get 1 and 2 by implicit
        /// numbering, so inserting a member before them changes the codes sent.
        /// </summary>
        public enum BARCODE_TYPE
        {
            BARCODE_CODE128 = 0,
            BARCODE_CODE39,
            BARCODE_CODE93
        }

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_barcode")]
        static extern bool zp_draw_barcode(double x, double y, string pData, BARCODE_TYPE TypeCode,
            double Height, int LineWidth, int Rotate);

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_rect")]
        static extern void zp_draw_rect(double left, double top, double right, double bottom, int PenWidth);

        [DllImport(DLL_SDK, EntryPoint = "zp_page_set_pen")]
        static extern void zp_page_set_pen(int PenWidth);

        /// <summary>
        /// The export name is spelled lable and must match exactly, as must the end variant below.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_lable_begin")]
        static extern bool zp_goto_mark_lable_begin(int MaxFeedMM);

        [DllImport(DLL_SDK, EntryPoint = "zp_goto_mark_lable_end")]
        static extern bool zp_goto_mark_lable_end(int MaxFeedMM);

        /// <summary>
        /// ip is marshaled with the default ANSI string conversion.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_open_wifi")]
        static extern bool zp_open_wifi(string ip);

        /// <summary>
        /// Connects by an address string instead of the port number that open takes.
        /// </summary>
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
        public void page_set_pen(int PenWidth)
        {
            zp_page_set_pen(PenWidth);
        }
        public void draw_rect(double left, double top, double right, double bottom, int PenWidth)
        {
            zp_draw_rect(left, top, right, bottom, PenWidth);
        }
        /// <summary>
        /// TypeCode is sent as its enum integer, for example 0 for BARCODE_CODE128.
        /// </summary>
        public bool draw_barcode(double x, double y, string pData, BARCODE_TYPE TypeCode,
            double Height, int LineWidth, int Rotate)
        {
            return zp_draw_barcode(x, y, pData, TypeCode, Height, LineWidth, Rotate);
        }
        public void draw_bitmap(string RelateBitmapFileName, double left, double top, double right, double bottom)
        {
            zp_draw_bitmap(RelateBitmapFileName, left, top, right, bottom);
        }
        public void draw_line(double x0, double y0, double x1, double y1, int PenWidth)
        {
            zp_draw_line(x0, y0, x1, y1, PenWidth);
        }
        public void page_set_font(string FontName, double FontHeight, int Angle,
            bool Bold, bool Italic, bool Underline)
        {
            zp_page_set_font(FontName, FontHeight, Angle, Bold, Italic, Underline);
        }
        public void draw_text(double x, double y, string text)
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
        /// <summary>
        /// Boolean and bool are the same type, so Rotate forwards unchanged.
        /// </summary>
        public bool page_create(double PageWidthMM, double PageHeightMM, Boolean Rotate)
        {
            return zp_page_create(PageWidthMM, PageHeightMM, Rotate);
        }
        public bool goto_mark_any(int MaxFeedMM)
        {
            return zp_goto_mark_any(MaxFeedMM);
        }
        /// <summary>
        /// Forwards to zp_goto_mark_label, the correctly spelled export.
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

        public void draw_text_ex(float x, float y, string text, string FontName, float FontHeight, int Angle,
            bool Bold, bool Italic, bool Underline)
        {
            zp_draw_text_ex(x, y, text, FontName, FontHeight, Angle, Bold, Italic, Underline);
        }

        /// <summary>
        /// Example: 115200 fits in 32 bits and passes unchanged; in an unchecked context the cast
        /// keeps only the low 32 bits of larger values.
        /// </summary>
        public bool open(int port, ulong baudrate)
        {
            return zp_open(port, (uint)baudrate);
        }

        public void close()
        {
            zp_close();
        }

        /// <summary>
        /// The form calls this with Ver 4, Size 5 and Rotate 0.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_barcode2d_qrcode")]
        static extern bool zp_draw_barcode2d_qrcode(double x, double y, string pData, int Ver, int Size, int Rotate);

        /// <summary>
        /// The form calls this with Size 5 and Rotate 0.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_barcode2d_datamatrix")]
        static extern bool zp_draw_barcode2d_datamatrix(double x, double y, string pData, int Size, int Rotate);

        /// <summary>
        /// The form calls this with ColSize 4, Size 3 and Rotate 0.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_barcode2d_pdf417")]
        static extern bool zp_draw_barcode2d_pdf417(double x, double y, string pData, int ColSize, int Size, int Rotate);

        /// <summary>
        /// Has a single member, 0, and no declaration in this class takes this type.
        /// </summary>
        public enum BARCODE2D_TYPE
        {
            BARCODE2D_PDF417 = 0,
        }


        public bool draw_barcode2d_pdf417(double x, double y, string pData, int ColSize, int Size, int Rotate)
        {
            return zp_draw_barcode2d_pdf417(x, y, pData, ColSize, Size, Rotate);
        }
        public bool draw_barcode2d_qrcode(double x, double y, string pData, int Ver, int Size, int Rotate)
        {
            return zp_draw_barcode2d_qrcode(x, y, pData, Ver, Size, Rotate);
        }
        public bool draw_barcode2d_datamatrix(double x, double y, string pData, int Size, int Rotate)
        {
            return zp_draw_barcode2d_datamatrix(x, y, pData, Size, Rotate);
        }

        /// <summary>
        /// Takes a width and height in addition to the x, y position, and carries the full set of
        /// font arguments in one call.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_draw_text_box")]
        static extern void zp_draw_text_box(double x, double y, double width, double height, string str,
            string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline);
        public void draw_text_box(double x, double y, double width, double height, string str,
            string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
        {
            zp_draw_text_box(x, y, width, height, str, FontName, FontHeight, Angle, Bold, Italic, Underline);
        }

        /// <summary>
        /// Returns a raw native pointer; only get_error_msg reads it.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_get_error_msg")]
        static extern IntPtr zp_get_error_msg();
        [DllImport(DLL_SDK, EntryPoint = "zp_check_no_paper")]
        static extern int zp_check_no_paper();
        [DllImport(DLL_SDK, EntryPoint = "zp_check_cover_opened")]
        static extern int zp_check_cover_opened();

        /// <summary>
        /// Copies the native ANSI string into a managed string, giving null for a null pointer;
        /// nothing here frees the native memory.
        /// </summary>
        public string get_error_msg()
        {
            return Marshal.PtrToStringAnsi(zp_get_error_msg());
        }
        /// <summary>
        /// Returns the native int unchanged; the form does not call this or check_cover_opened.
        /// </summary>
        public int check_no_paper()
        {
            return zp_check_no_paper();
        }
        public int check_cover_opened()
        {
            return zp_check_cover_opened();
        }

        [DllImport(DLL_SDK, EntryPoint = "zp_draw_convert_text_ex")]
        static extern void zp_draw_convert_text_ex(double x, double y, double width, double height, string text,
            string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline);
        public void draw_convert_text_ex(double x, double y, double width, double height, string text,
            string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
        {
            zp_draw_convert_text_ex(x, y, width, height, text, FontName, FontHeight, Angle, Bold, Italic, Underline);
        }

        /// <summary>
        /// timeout is passed through unchanged; the form passes 2000 and handles results 1, 2 and
        /// 4.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_error_status")]
        static extern int zp_error_status(int timeout);
        public int error_status(int timeout)
        {
            return zp_error_status(timeout);
        }

        /// <summary>
        /// Returns nothing; the form calls printer_status_get right after it.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_printer_status_detect")]
        static extern void zp_printer_status_detect();
        public void printer_status_detect()
        {
            zp_printer_status_detect();
        }

        /// <summary>
        /// The form passes 8000 and prompts on results 1, 2 and 4.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_printer_status_get")]
        static extern int zp_printer_status_get(int timeout);
        public int printer_status_get(int timeout)
        {
            return zp_printer_status_get(timeout);
        }

        /// <summary>
        /// The export is spelled ziped; Enabled is marshaled as a four-byte BOOL by default.
        /// </summary>
        [DllImport(DLL_SDK, EntryPoint = "zp_set_date_ziped")]
        static extern void zp_set_date_ziped(bool Enabled);
        public void set_date_ziped(bool Enabled)
        {
            zp_set_date_ziped(Enabled);
        }
    }
}
