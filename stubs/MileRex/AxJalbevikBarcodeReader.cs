// Stand-in for the barcode reader ActiveX control (AxMileRex.AxJalbevikBarcodeReader), which is COM
// and cannot be had: setting Picture decodes it with the ZXing.Net package. Raw data is the 13-digit
// EAN form (a UPC-A code gets its leading 0), Data the code as printed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZXing;

namespace MileRex
{
}

namespace AxMileRex
{
	public class AxJalbevikBarcodeReader : Control, ISupportInitialize
	{
		private stdole.IPictureDisp picture;
		private Result[] found = new Result[0];

		public AxHost.State OcxState { get; set; }
		public int ProtocolMask { get; set; }

		public stdole.IPictureDisp Picture
		{
			get { return picture; }
			set
			{
				picture = value;
				found = new Result[0];
				Microsoft.VisualBasic.Compatibility.VB6.PictureDisp pic = value as Microsoft.VisualBasic.Compatibility.VB6.PictureDisp;
				if (pic == null)
					return;
				BarcodeReader reader = new BarcodeReader();
				reader.Options.TryHarder = true;
				reader.Options.PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.UPC_A, BarcodeFormat.EAN_13, BarcodeFormat.CODE_128 };
				using (Bitmap bmp = new Bitmap(pic.Image))
					found = reader.DecodeMultiple(bmp) ?? new Result[0];
			}
		}

		public int NbCodesFound { get { return found.Length; } }

		// Codes are numbered from 1.
		public object get_Data(short index) { return found[index - 1].Text; }

		public string get_RawData(short index)
		{
			Result r = found[index - 1];
			return r.BarcodeFormat == BarcodeFormat.UPC_A ? "0" + r.Text : r.Text;
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
