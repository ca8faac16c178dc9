using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DShowNET;
using DShowNET.Device;

namespace PrilaRen
{
	public partial class MainForm
	{
		#region " From DShowNET.MovieCapDemo " 

		/// <summary>
		/// builds the capture graph for the device: camera -> sample grabber, with the preview
		/// shown in videoPanel, then starts it
		/// </summary>
		private bool StartupVideo(DsMoniker mon)
		{
			int hr;
			try
			{
				graphBuilder = new FilterGraph();
				capGraph = new CaptureGraphBuilder2();
				sampGrabber = new SampleGrabber();
				baseGrabFlt = (IBaseFilter)sampGrabber;
				capFilter = mon.BindToFilter();

				hr = capGraph.SetFiltergraph(graphBuilder);
				if (hr < 0) return false;
				hr = graphBuilder.AddFilter(capFilter, "Video Capture Device");
				if (hr < 0) return false;
				hr = graphBuilder.AddFilter(baseGrabFlt, "Grabber");
				if (hr < 0) return false;
				hr = capGraph.RenderStream(capFilter, baseGrabFlt);
				if (hr < 0) return false;
				hr = sampGrabber.GetConnectedMediaType(out videoInfoHeader);
				if (hr < 0) return false;

				mediaCtrl = (IMediaControl)graphBuilder;
				mediaEvt = (IMediaEventEx)graphBuilder;
				videoWin = (IVideoWindow)graphBuilder;
				videoWin.Owner = videoPanel.Handle;
				hr = videoWin.SetWindowPosition(0, 0, videoPanel.Width, videoPanel.Height);
				if (hr < 0) return false;
				hr = mediaCtrl.Run();
				return hr >= 0;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// stops the graph and lets go of every interface of it
		/// </summary>
		private void CloseInterfaces()
		{
			if (mediaCtrl != null)
				mediaCtrl.Stop();
			if (sampGrabber != null)
				sampGrabber.SetCallback(null, 0);
			mediaCtrl = null;
			mediaEvt = null;
			videoWin = null;
			capFilter = null;
			baseGrabFlt = null;
			sampGrabber = null;
			capGraph = null;
			graphBuilder = null;
			savedArray = null;
			firstActive = false;
		}

		#endregion

		#region ISampleGrabberCB Members

		int ISampleGrabberCB.SampleCB(double SampleTime, IntPtr pSample)
		{
			return 0;
		}

		/// <summary>
		/// a frame from the grabber: the one asked for by captureImage is copied into savedArray
		/// and shown in pictureBox, where readCode looks for a barcode
		/// </summary>
		int ISampleGrabberCB.BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
		{
			if (captured || savedArray == null || pBuffer == IntPtr.Zero || BufferLen > savedArray.Length)
				return 0;
			captured = true;
			bufferedSize = BufferLen;
			Marshal.Copy(pBuffer, savedArray, 0, BufferLen);
			this.BeginInvoke(new CaptureDone(OnCaptureDone));
			return 0;
		}

		/// <summary>
		/// turns the bottom-up 24-bit frame in savedArray into the picture in pictureBox
		/// </summary>
		private void OnCaptureDone()
		{
			int w = videoInfoHeader.BmiHeader.Width;
			int h = videoInfoHeader.BmiHeader.Height;
			if (savedArray == null || w <= 0 || h <= 0)
				return;
			int stride = bufferedSize / h;
			Bitmap bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb);
			BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
			for (int y = 0; y < h; y++)
				Marshal.Copy(savedArray, (h - 1 - y) * stride, data.Scan0 + y * data.Stride, w * 3);
			bmp.UnlockBits(data);
			Image old = pictureBox.Image;
			pictureBox.Image = bmp;
			if (old != null)
				old.Dispose();
		}

		#endregion
	}
}
