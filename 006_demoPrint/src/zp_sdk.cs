/*
 * Wraps the native zp_sdk.dll printer library for managed callers. Each public method passes its
 * arguments to a matching P/Invoke declaration and returns its result. The exceptions are open,
 * which narrows the baud rate, and get_error_msg, which copies a native string. The class keeps no
 * fields, so the connection, current page and font are held inside the DLL between calls. As the
 * form uses it, the order is open, then per label page_create, page_clear, font and drawing calls,
 * page_print with status checks and page_free, and finally close.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;


/*
 * 
 * zp_sdk.dll
 * 
 * 
 *    长宽单位均为mm
 *    
 */

namespace demo_Print
{
    public class zp_sdk
    {
        /// <summary>
        /// Every DllImport below loads this library by name; if it cannot be found, the first call
        /// throws DllNotFoundException.
        /// </summary>
        const string DLL_SDK = "zp_sdk.dll";

        /// <summary>
        /// Values reach the native side as the enum's integer, so changing one changes the number
        /// sent to the DLL.
        /// </summary>
        public enum BARCODE_TYPE
        {
            BARCODE_CODE128 = 0x00,
            BARCODE_CODE39 = 0x01,
            BARCODE_CODE93 = 0x02,
        };

        public enum BARCODE2D_TYPE
        {
            BARCODE2D_PDF417 = 0x00,
        };


        /// <summary>
        /// The native side takes the baud rate as 32 bits, so it is passed as UInt32.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern bool zp_open(int Port, UInt32 Baudrate);



        //关闭
        [DllImport(DLL_SDK)]
        static extern void zp_close();

        //printer use

        [DllImport(DLL_SDK)]
        static extern void zp_draw_text_ex(float x, float y, string text, string FontName, float FontHeight, int Angle, bool Bold, bool Italic, bool Underline);

        /// <summary>
        /// The goto_mark functions take the most paper, in mm, to feed while looking for a mark.
        /// The form calls the any variant with 100.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern bool zp_goto_mark_left(int MaxFeedMM);

        [DllImport(DLL_SDK)]
        static extern bool zp_goto_mark_right(int MaxFeedMM);

        [DllImport(DLL_SDK)]
        static extern bool zp_goto_mark_label(int MaxFeedMM);

        [DllImport(DLL_SDK)]
        static extern bool zp_goto_mark_any(int MaxFeedMM);

        /// <summary>
        /// The form creates 83 by 72 pages with Rotate true and releases each one through
        /// zp_page_free.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern bool zp_page_create(double PageWidthMM, double PageHeightMM, bool Rotate);

        [DllImport(DLL_SDK)]
        static extern bool zp_page_print();

        [DllImport(DLL_SDK)]
        static extern void zp_page_free();

        [DllImport(DLL_SDK)]
        static extern void zp_page_clear();

        /// <summary>
        /// Takes no font of its own, so it draws with whatever zp_page_set_font last set.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern void zp_draw_text(double x, double y, string text);

        [DllImport(DLL_SDK)]
        static extern void zp_page_set_font(string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline);

        /// <summary>
        /// Pen width is an int, unlike the double coordinates; the form passes 2 for every line.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern void zp_draw_line(double x0, double y0, double x1, double y1, int PenWidth);

        [DllImport(DLL_SDK)]
        static extern void zp_draw_bitmap(string RelateBitmapFileName, double left, double top, double right, double bottom);

        //枚举类型
        [DllImport(DLL_SDK)]
        static extern bool zp_draw_barcode(double x, double y, string pData, BARCODE_TYPE TypeCode, double Height, int LineWidth, int Rotate);

        [DllImport(DLL_SDK)]
        static extern void zp_draw_rect(double left, double top, double right, double bottom, int PenWidth);

        [DllImport(DLL_SDK)]
        static extern void zp_page_set_pen(int PenWidth);

        /// <summary>
        /// The spelling lable is part of the exported name, since the entry point is resolved from
        /// the method name.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern bool zp_goto_mark_lable_begin(int MaxFeedMM);

        [DllImport(DLL_SDK)]
        static extern bool zp_goto_mark_lable_end(int MaxFeedMM);

        [DllImport(DLL_SDK)]
        static extern bool zp_open_wifi(string ip);

        [DllImport(DLL_SDK)]
        static extern bool zp_draw_barcode2d_qrcode(double x, double y, string pData, int Ver, int Size, int Rotate);

        [DllImport(DLL_SDK)]
        static extern bool zp_draw_barcode2d_datamatrix(double x, double y, string pData, int Size, int Rotate);

        [DllImport(DLL_SDK)]
        static extern bool zp_draw_barcode2d_pdf417(double x, double y, string pData, int ColSize, int Size, int Rotate);

        /// <summary>
        /// Takes its font with the call, like zp_draw_convert_text_ex, instead of using the page
        /// font.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern void zp_draw_text_box(double x, double y, double width, double height, string str, string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline);

        /// <summary>
        /// The text stays the DLL's: the pointer is returned as it is and only copied, never freed.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern IntPtr zp_get_error_msg();

        [DllImport(DLL_SDK)]
        static extern int zp_check_no_paper();

        [DllImport(DLL_SDK)]
        static extern int zp_check_cover_opened();

        [DllImport(DLL_SDK)]
        static extern void zp_draw_convert_text_ex(double x, double y, double width, double height, string text, string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline);

        /// <summary>
        /// Returns an int status. The form treats 0 as ready, and 1, 2 and 4 as cover open, out of
        /// paper and overheated.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern int zp_error_status(int timeout);

        /// <summary>
        /// Returns nothing; the form reads the outcome afterwards with zp_printer_status_get.
        /// </summary>
        [DllImport(DLL_SDK)]
        static extern void zp_printer_status_detect();

        [DllImport(DLL_SDK)]
        static extern int zp_printer_status_get(int timeout);

        [DllImport(DLL_SDK)]
        static extern void zp_set_date_ziped(bool Enabled);
        public void set_date_ziped(bool Enabled)
        {
            zp_set_date_ziped(Enabled);
        }
        /// <summary>
        /// Returns the same codes the form checks after error_status; PrintLabel calls it with 8000
        /// after each print and feed.
        /// </summary>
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
        /// <summary>
        /// The form calls this once per label, with a 25 by 8 box and font height 6.
        /// </summary>
        public void draw_convert_text_ex(double x, double y, double width, double height, string text, string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
        {
            zp_draw_convert_text_ex( x, y, width, height, text, FontName, FontHeight, Angle, Bold,  Italic,  Underline);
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
        /// PtrToStringAnsi copies the native text into a managed string, and returns null when the
        /// pointer is zero.
        /// </summary>
        public string get_error_msg()
        {
            return Marshal.PtrToStringAnsi(zp_get_error_msg());                
        }

        public void draw_text_box(double x, double y, double width, double height, string str, string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
        {
            zp_draw_text_box(x, y, width, height, str, FontName, FontHeight, Angle, Bold, Italic, Underline);
        }
     
        /// <summary>
        /// The 2D barcode wrappers return the native success flag unchanged.
        /// </summary>
        public bool draw_barcode2d_pdf417(double x, double y, string pData, int ColSize, int Size, int Rotate)
        {
            return zp_draw_barcode2d_pdf417(x, y, pData, ColSize, Size, Rotate);
        }

        public bool draw_barcode2d_qrcode(double x, double y, string pData, int Ver, int Size, int Rotate)
        {
            return zp_draw_barcode2d_qrcode( x,  y,  pData,  Ver,  Size,  Rotate);
        }

        public bool draw_barcode2d_datamatrix(double x, double y, string pData, int Size, int Rotate)
        {
            return zp_draw_barcode2d_datamatrix(x, y, pData,Size,Rotate);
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
        
        public void page_set_pen(int PenWidth)
        {
            zp_page_set_pen(PenWidth);
        }

        public void draw_rect(double left, double top, double right, double bottom, int PenWidth)
        {
            zp_draw_rect(left, top, right, bottom,  PenWidth);
        }

        public bool draw_barcode(double x, double y, string pData, BARCODE_TYPE TypeCode, double Height, int LineWidth, int Rotate)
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

        public void page_set_font(string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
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

        public bool page_create(double PageWidthMM, double PageHeightMM, bool Rotate)
        {
            return zp_page_create(PageWidthMM, PageHeightMM, Rotate);
        }

        public bool goto_mark_any(int MaxFeedMM)
        {
            return zp_goto_mark_any(MaxFeedMM);
        }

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
        /// Unlike draw_text, this takes the font with each call and uses float coordinates.
        /// </summary>
        public void draw_text_ex(float x, float y, string text, string FontName, float FontHeight, int Angle, bool Bold, bool Italic, bool Underline)
        {
            zp_draw_text_ex(x, y, text, FontName, FontHeight, Angle, Bold, Italic, Underline);
        }

        /// <summary>
        /// The cast is unchecked unless the build turns on overflow checks, so a rate above
        /// UInt32.MaxValue would lose its high bits. The 115200 from the form passes unchanged.
        /// </summary>
        public bool open(int port, UInt64 baudrate)
        {
            return zp_open(port, (UInt32)baudrate);
        }

        /// <summary>
        /// Has no result, so a caller cannot tell from here whether the native close succeeded.
        /// </summary>
        public void close()
        {
            zp_close();
        }
    }
}
