namespace demo_rfcom_wince
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using InTheHand.Net;
    using InTheHand.Net.Bluetooth;
    using InTheHand.Net.Sockets;

    /// <summary>
    /// Prints over a Bluetooth serial port link: each call writes the printer's ESC/POS page-mode
    /// commands to the link as it comes.
    /// </summary>
    public class zp_sdk
    {
        public enum BARCODE_TYPE
        {
            BARCODE_CODE128,
            BARCODE_CODE39,
            BARCODE_CODE93
        }

        BluetoothClient client;
        Stream link;

        /// <summary>Connects to the printer's serial port service with the PIN; false when it fails.</summary>
        public bool bt_open(string address, string pin)
        {
            bt_close();
            try
            {
                client = new BluetoothClient();
                client.SetPin(pin);
                client.Connect(BluetoothAddress.Parse(address), BluetoothService.SerialPort);
                link = client.GetStream();
                return true;
            }
            catch (Exception e) when (e is System.Net.Sockets.SocketException || e is FormatException || e is ArgumentNullException)
            {
                bt_close();
                return false;
            }
        }

        public void bt_close()
        {
            if (client != null) client.Close();
            client = null;
            link = null;
        }

        void send(params byte[] data)
        {
            if (link != null) link.Write(data, 0, data.Length);
        }

        void send_position(int x, int y)
        {
            send(0x1B, 0x24, (byte)x, (byte)(x >> 8));      // ESC $: horizontal position
            send(0x1D, 0x24, (byte)y, (byte)(y >> 8));      // GS $: vertical position in the page
        }

        /// <summary>Enters page mode with a print area of width by height dots; false with no link.</summary>
        public bool page_create(int width, int height, bool rotate)
        {
            if (link == null) return false;
            send(0x1B, 0x4C);                               // ESC L: page mode
            send(0x1B, 0x57, 0, 0, 0, 0, (byte)width, (byte)(width >> 8), (byte)height, (byte)(height >> 8));
            if (rotate) send(0x1B, 0x54, 1);                // ESC T: print direction
            return true;
        }

        /// <summary>Font A for size 24 and font B otherwise; width and height are the GS ! enlargements.</summary>
        public void page_set_font(int size, int width, int height, bool bold, bool reverse, bool italic)
        {
            send(0x1B, 0x4D, (byte)(size >= 24 ? 0 : 1));
            send(0x1D, 0x21, (byte)((width & 7) << 4 | (height & 7)));
            send(0x1B, 0x45, (byte)(bold ? 1 : 0));
            send(0x1D, 0x42, (byte)(reverse ? 1 : 0));
        }

        public void draw_text(int x, int y, string text)
        {
            send_position(x, y);
            send(Encoding.Default.GetBytes(text));
        }

        public bool draw_barcode(int x, int y, string data, BARCODE_TYPE type, int height, int lineWidth, int rotate)
        {
            send_position(x, y);
            send(0x1D, 0x68, (byte)height);                 // GS h: bar height
            send(0x1D, 0x77, (byte)lineWidth);              // GS w: module width
            byte[] code = Encoding.ASCII.GetBytes(type == BARCODE_TYPE.BARCODE_CODE128 ? "{B" + data : data);
            byte system = type == BARCODE_TYPE.BARCODE_CODE128 ? (byte)73 : type == BARCODE_TYPE.BARCODE_CODE39 ? (byte)69 : (byte)72;
            send(0x1D, 0x6B, system, (byte)code.Length);    // GS k
            send(code);
            return link != null;
        }

        public void draw_bitmap(Bitmap bitmap, int x, int y)
        {
            send_position(x, y);
            draw_bitmap_GSV(bitmap);
        }

        /// <summary>The bitmap as one GS v 0 raster, a bit set for each dark pixel.</summary>
        public void draw_bitmap_GSV(Bitmap bitmap)
        {
            int rowBytes = (bitmap.Width + 7) / 8;
            var raster = new List<byte> { 0x1D, 0x76, 0x30, 0, (byte)rowBytes, (byte)(rowBytes >> 8), (byte)bitmap.Height, (byte)(bitmap.Height >> 8) };
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int b = 0; b < rowBytes; b++)
                {
                    byte bits = 0;
                    for (int x = b * 8; x < b * 8 + 8 && x < bitmap.Width; x++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) bits |= (byte)(0x80 >> (x % 8));
                    raster.Add(bits);
                }
            }
            send(raster.ToArray());
        }

        /// <summary>Prints the page (FF).</summary>
        public bool page_print()
        {
            send(0x0C);
            return link != null;
        }

        /// <summary>Leaves page mode (ESC S).</summary>
        public void page_free()
        {
            send(0x1B, 0x53);
        }
    }
}
