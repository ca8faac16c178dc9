using System;
using System.Threading;

namespace PrilaRen
{
	/// <summary>
	/// Runs a catalogue search the way loadProgess runs the progress bar: the search itself and the
	/// labels are done on the form's thread, then end is set so the progress thread stops and
	/// ThreadFinished runs.
	/// </summary>
	class searchThread
	{
		private MainForm m_form;

		/// <summary>
		/// The search runs to its end on the form's thread, so the stop events the caller passes,
		/// as to loadProgess, are not needed here.
		/// </summary>
		public searchThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, MainForm form)
		{
			m_form = form;
		}

		public void Run()
		{
			try
			{
				m_form.Invoke(m_form.m_DelegategoFeed);
				m_form.Invoke(m_form.m_DelegateThreadUpdateLabels);
			}
			catch
			{
			}
			finally
			{
				m_form.end = 1;
			}
		}
	}

	/// <summary>
	/// Grabs frames for the barcode reader until a code is found (UPC_end) or it is told to stop,
	/// then ends the scan.
	/// </summary>
	class captureThread
	{
		private MainForm m_form;
		private ManualResetEvent m_EventStop, m_EventStopped;

		public captureThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, MainForm form)
		{
			m_EventStop = eventStop;
			m_EventStopped = eventStopped;
			m_form = form;
		}

		public void Run()
		{
			try
			{
				while (m_form.UPC_end == 0)
				{
					m_form.Invoke(m_form.m_DelegatecaptureImage);
					if (m_EventStop.WaitOne(300, true))
					{
						m_EventStopped.Set();
						break;
					}
				}
				m_form.Invoke(m_form.m_DelegateThreadScanFinished);
			}
			catch
			{
			}
		}
	}
}
