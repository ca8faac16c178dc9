// Stand-in for DShowNET, the DirectShow wrapper (a webcam is a device, and there is no DirectShow
// here). The stand-in camera shows the picture that the setting PRILAREN_CAMERA names (several
// pictures, split by ';', make several cameras) and streams it as 24-bit frames to the sample
// grabber's callback. With no picture set, there is no capture device.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DShowNET
{
	public class DsUtils
	{
		/// <summary>
		/// This stub always returns true, while DShowNET checks the DirectX installed on the
		/// machine.
		/// </summary>
		public static bool IsCorrectDirectXVersion() { return true; }
	}

	public class FilterCategory
	{
		public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
	}

	public interface ISampleGrabberCB
	{
		int SampleCB(double SampleTime, IntPtr pSample);
		int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen);
	}

	public struct BitmapInfoHeader
	{
		public int Width;
		public int Height;
		public short BitCount;
		public int ImageSize;
	}

	public class VideoInfoHeader
	{
		public BitmapInfoHeader BmiHeader;
	}

	public interface IBaseFilter { }

	public interface IGraphBuilder
	{
		int AddFilter(IBaseFilter filter, string name);
		int Connect(IBaseFilter source, IBaseFilter sink);
	}

	public interface ICaptureGraphBuilder2
	{
		int SetFiltergraph(IGraphBuilder graph);
		int RenderStream(IBaseFilter source, IBaseFilter sink);
	}

	public interface ISampleGrabber
	{
		int SetCallback(ISampleGrabberCB callback, int whichMethodToCallback);
		int GetConnectedMediaType(out VideoInfoHeader header);
	}

	public interface IMediaControl
	{
		int Run();
		int Stop();
	}

	public interface IMediaEventEx { }

	public interface IVideoWindow
	{
		IntPtr Owner { get; set; }
		int SetWindowPosition(int left, int top, int width, int height);
	}

	// The camera: each frame is its picture, read anew.
	public class CaptureFilter : IBaseFilter
	{
		private readonly string picture;

		public CaptureFilter(string picture) { this.picture = picture; }

		public Bitmap Frame()
		{
			using (Image img = Image.FromFile(picture))
				return new Bitmap(img);
		}
	}

	public class SampleGrabber : ISampleGrabber, IBaseFilter
	{
		internal CaptureFilter source;
		private ISampleGrabberCB callback;
		private int which;

		/// <summary>
		/// As in DirectShow, 1 selects BufferCB and any other value SampleCB, but SampleCB here
		/// gets IntPtr.Zero instead of a media sample, so only BufferCB receives pixels.
		/// </summary>
		public int SetCallback(ISampleGrabberCB callback, int whichMethodToCallback)
		{
			this.callback = callback;
			which = whichMethodToCallback;
			return 0;
		}

		public int GetConnectedMediaType(out VideoInfoHeader header)
		{
			header = new VideoInfoHeader();
			if (source == null)
				return -1;
			using (Bitmap frame = source.Frame())
			{
				header.BmiHeader.Width = frame.Width;
				header.BmiHeader.Height = frame.Height;
				header.BmiHeader.BitCount = 24;
				header.BmiHeader.ImageSize = Stride(frame.Width) * frame.Height;
			}
			return 0;
		}

		internal static int Stride(int width) { return (width * 3 + 3) & ~3; }

		// Hands a frame on as a bottom-up 24-bit DIB, as a capture device delivers it.
		internal void Deliver(Bitmap frame, double time)
		{
			ISampleGrabberCB cb = callback;
			if (cb == null)
				return;
			int stride = Stride(frame.Width);
			byte[] dib = new byte[stride * frame.Height];
			BitmapData data = frame.LockBits(new Rectangle(0, 0, frame.Width, frame.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
			for (int y = 0; y < frame.Height; y++)
				Marshal.Copy(data.Scan0 + y * data.Stride, dib, (frame.Height - 1 - y) * stride, frame.Width * 3);
			frame.UnlockBits(data);
			GCHandle pin = GCHandle.Alloc(dib, GCHandleType.Pinned);
			try
			{
				if (which == 1) cb.BufferCB(time, pin.AddrOfPinnedObject(), dib.Length);
				else cb.SampleCB(time, IntPtr.Zero);
			}
			finally { pin.Free(); }
		}
	}

	public class CaptureGraphBuilder2 : ICaptureGraphBuilder2
	{
		private IGraphBuilder graph;

		public int SetFiltergraph(IGraphBuilder graph) { this.graph = graph; return 0; }

		public int RenderStream(IBaseFilter source, IBaseFilter sink)
		{
			return graph == null ? -1 : graph.Connect(source, sink);
		}
	}

	// Runs the stream: every 100 ms a frame goes to the grabber and to the preview in the owner window.
	public class FilterGraph : IGraphBuilder, IMediaControl, IMediaEventEx, IVideoWindow
	{
		private CaptureFilter source;
		private SampleGrabber grabber;
		private System.Threading.Timer timer;
		private PictureBox preview;
		private DateTime started;

		public IntPtr Owner { get; set; }

		/// <summary>
		/// Unlike DirectShow's AddFilter, this stub adds the filter to no graph; only Connect,
		/// reached through RenderStream, links the camera and the grabber.
		/// </summary>
		public int AddFilter(IBaseFilter filter, string name) { return 0; }

		public int Connect(IBaseFilter source, IBaseFilter sink)
		{
			this.source = source as CaptureFilter;
			grabber = sink as SampleGrabber;
			if (this.source == null || grabber == null)
				return -1;
			grabber.source = this.source;
			return 0;
		}

		public int SetWindowPosition(int left, int top, int width, int height)
		{
			Control owner = Control.FromHandle(Owner);
			if (owner == null)
				return -1;
			if (preview == null)
			{
				preview = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
				owner.Controls.Add(preview);
			}
			preview.Bounds = new Rectangle(left, top, width, height);
			return 0;
		}

		public int Run()
		{
			if (source == null)
				return -1;
			started = DateTime.Now;
			timer = new System.Threading.Timer(delegate { Tick(); }, null, 0, 100);
			return 0;
		}

		/// <summary>
		/// Besides stopping the frames, Stop in this stub removes the preview box, so a new run
		/// shows no picture until SetWindowPosition is called again.
		/// </summary>
		public int Stop()
		{
			if (timer != null)
				timer.Dispose();
			timer = null;
			if (preview != null)
				preview.BeginInvoke((MethodInvoker)preview.Dispose);
			preview = null;
			return 0;
		}

		private void Tick()
		{
			try
			{
				Bitmap frame = source.Frame();
				grabber.Deliver(frame, (DateTime.Now - started).TotalSeconds);
				PictureBox p = preview;
				if (p != null && p.IsHandleCreated)
					p.BeginInvoke((MethodInvoker)delegate { Image old = p.Image; p.Image = frame; if (old != null) old.Dispose(); });
				else
					frame.Dispose();
			}
			catch (Exception) { }
		}
	}
}

namespace DShowNET.Device
{
	public class DsMoniker
	{
		public readonly string Picture;

		public DsMoniker(string picture) { Picture = picture; }

		public IBaseFilter BindToFilter() { return new CaptureFilter(Picture); }
	}

	public class DsDevice
	{
		public string Name;
		public DsMoniker Mon;

		public override string ToString() { return Name; }
	}

	public class DsDev
	{
		public static bool GetDevicesOfCat(Guid category, out ArrayList devices)
		{
			devices = new ArrayList();
			string setting = Environment.GetEnvironmentVariable("PRILAREN_CAMERA") ?? "";
			if (category == FilterCategory.VideoInputDevice)
				foreach (string picture in setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
					devices.Add(new DsDevice { Name = "Camera " + (devices.Count + 1) + " (" + System.IO.Path.GetFileName(picture) + ")", Mon = new DsMoniker(picture) });
			return devices.Count > 0;
		}
	}

	// The dialog that lets the user choose one of several capture devices.
	public class DeviceSelector : Form
	{
		private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };

		public DeviceSelector(ArrayList devices)
		{
			Text = "Choose a video device";
			ClientSize = new Size(320, 160);
			StartPosition = FormStartPosition.CenterParent;
			foreach (object device in devices)
				list.Items.Add(device);
			if (list.Items.Count > 0)
				list.SelectedIndex = 0;
			Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			Controls.Add(list);
			Controls.Add(ok);
			AcceptButton = ok;
			list.DoubleClick += delegate { DialogResult = DialogResult.OK; };
		}

		public DsDevice SelectedDevice
		{
			get { return DialogResult == DialogResult.OK ? list.SelectedItem as DsDevice : null; }
		}
	}
}
