// Stand-in for the data-received notice that Mono's SerialPort never gives on Linux: its
// DataReceived event is never raised there (the internal OnDataReceived exists, nothing calls it).
// This launcher runs the program's own entry point and, on the UI thread, raises DataReceived on
// each open SerialPort of the open forms that has bytes waiting, as the port would on Windows.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace EspionRS232.Stubs
{
	public static class Launcher
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", Members,
			null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

		[STAThread]
		static void Main()
		{
			Application.Idle += StartPolling;
			typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
		}

		static void StartPolling(object sender, EventArgs e)
		{
			Application.Idle -= StartPolling;
			Timer timer = new Timer();
			timer.Interval = 20;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					RaiseDataReceived(form);
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Raises DataReceived, with SerialData.Chars, on each open SerialPort of the form whose
		/// BytesToRead is above 0.
		/// </summary>
		public static void RaiseDataReceived(Form form)
		{
			foreach (FieldInfo field in form.GetType().GetFields(Members))
			{
				SerialPort port = field.GetValue(form) as SerialPort;
				if (port != null && port.IsOpen && port.BytesToRead > 0)
				{
					object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), Members,
						null, new object[] { SerialData.Chars }, null);
					OnDataReceived.Invoke(port, new[] { args });
				}
			}
		}
	}
}
