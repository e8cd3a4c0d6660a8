/*
 * Drives frmMain end to end against paired serial devices. Each test shows a fresh form and opens
 * the two device ends, which are wired to the form's ports as the header comment says. It sets the
 * private Designer controls by reflection, clicks buttons and feeds bytes from a device. It then
 * checks the spy ListBox, the forwarded bytes and the port and button states. Send raises
 * DataReceived itself through Launcher.RaiseDataReceived, as the launcher's timer would. Tests run
 * one at a time because they all share the same device paths.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EspionRS232;
using EspionRS232.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Ces tests passent par frmMain comme le programme le lance, sous stubs/serial.sh : le port gauche
// est relié à /dev/ttyS81 (appareil gauche), le port droit à /dev/ttyS83 (appareil droit).
public class FrmMainTests : IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts with its own form and device
	/// ports, and Dispose releases them afterwards.
	/// </summary>
	readonly frmMain form = new frmMain();
	readonly SerialPort leftDevice = new SerialPort("/dev/ttyS81");
	readonly SerialPort rightDevice = new SerialPort("/dev/ttyS83");

	public FrmMainTests()
	{
		form.Show();
		// Both devices use code page 28591. The tests count é as one byte and expect it shown as
		// <233>, so a string's Length matches the byte count that Send and Received wait for.
		leftDevice.Encoding = System.Text.Encoding.GetEncoding(28591);
		rightDevice.Encoding = leftDevice.Encoding;
		leftDevice.Open();
		rightDevice.Open();
	}

	public void Dispose()
	{
		form.Dispose();
		leftDevice.Close();
		rightDevice.Close();
	}

	// Les contrôles du formulaire sont privés (code du Concepteur) : on les lit par réflexion.
	T Get<T>(string name)
	{
		// A misspelled name makes GetField return null and the call throws, which fails the test
		// rather than hiding the mistake.
		return (T)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
	}

	void Click(string button)
	{
		Get<Button>(button).PerformClick();
	}

	void OpenPorts()
	{
		Get<ComboBox>("cbSPort1Name").Text = "/dev/ttyS80";
		Click("btnSPort1Open");
		Get<ComboBox>("cbSPort2Name").Text = "/dev/ttyS82";
		Click("btnSPort2Open");
	}

	/// <summary>
	/// Polls up to 500 times with a 10 ms sleep, about 5 s in all. The final Assert checks once
	/// more, so a timeout fails the test. pumpMessages runs DoEvents so WinForms timers and
	/// marshalled UI work can run on this thread.
	/// </summary>
	static void WaitFor(Func<bool> condition, bool pumpMessages = false)
	{
		for (int i = 0; i < 500 && !condition(); i++)
		{
			if (pumpMessages)
			{
				Application.DoEvents();
			}
			Thread.Sleep(10);
		}
		Assert.True(condition());
	}

	// Un appareil écrit ; une fois les octets arrivés au port du programme, DataReceived est levé
	// comme le fait le lanceur.
	void Send(SerialPort device, string port, string data)
	{
		device.Write(data);
		// Waits on the form's own port, not the device, so RaiseDataReceived finds BytesToRead
		// above 0 and actually raises the event.
		WaitFor(() => Get<SerialPort>(port).BytesToRead >= data.Length);
		Launcher.RaiseDataReceived(form);
	}

	string Received(SerialPort device, int length)
	{
		WaitFor(() => device.BytesToRead >= length);
		// ReadExisting returns everything waiting, so any extra forwarded byte would break the
		// equality check.
		return device.ReadExisting();
	}

	string[] Lines()
	{
		return Get<ListBox>("lbxSpyInformations").Items.Cast<string>().ToArray();
	}

	[Fact]
	public void StartFillsBothPortListsWithTheMachinePorts()
	{
		string[] ports = SerialPort.GetPortNames();
		Assert.Contains("/dev/ttyS80", ports);
		Assert.Equal(ports, Get<ComboBox>("cbSPort1Name").Items.Cast<string>());
		Assert.Equal(ports, Get<ComboBox>("cbSPort2Name").Items.Cast<string>());
	}

	[Fact]
	public void OpenAndCloseSwapTheButtonsAndAnEmptyNameDoesNothing()
	{
		// With no port name chosen yet, Open must leave the port closed and the button enabled.
		Click("btnSPort1Open");
		Assert.False(Get<SerialPort>("serialPort1").IsOpen);
		Assert.True(Get<Button>("btnSPort1Open").Enabled);

		Get<TextBox>("txtSPort2Baudrate").Text = "19200";
		OpenPorts();
		foreach (string side in new[] { "1", "2" })
		{
			Assert.True(Get<SerialPort>("serialPort" + side).IsOpen);
			Assert.False(Get<Button>("btnSPort" + side + "Open").Enabled);
			Assert.True(Get<Button>("btnSPort" + side + "Close").Enabled);
		}
		Assert.Equal(19200, Get<SerialPort>("serialPort2").BaudRate);

		Click("btnSPort1Close");
		Click("btnSPort2Close");
		foreach (string side in new[] { "1", "2" })
		{
			Assert.False(Get<SerialPort>("serialPort" + side).IsOpen);
			Assert.True(Get<Button>("btnSPort" + side + "Open").Enabled);
			Assert.False(Get<Button>("btnSPort" + side + "Close").Enabled);
		}
	}

	[Fact]
	public void APortThatCannotOpenShowsAnErrorAndLeavesOpenEnabled()
	{
		// Four cases: each side with a valid baud rate and a non-numeric one, both on a path that
		// cannot open.
		foreach (string side in new[] { "1", "2" })
		foreach (string baudRate in new[] { "9600", "abc" })
		{
			string caption = null;
			// The error box is modal, so Click blocks inside its message loop. This timer ticks in
			// that loop, records the caption of any form other than frmMain and closes it, which
			// lets Click return.
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
			closer.Interval = 100;
			closer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
				if (box != null)
				{
					caption = box.Text;
					box.Close();
				}
			};
			closer.Start();
			Get<TextBox>("txtSPort" + side + "Baudrate").Text = baudRate;
			Get<ComboBox>("cbSPort" + side + "Name").Text = "/dev/ttyS99";
			Click("btnSPort" + side + "Open");
			closer.Dispose();

			Assert.Equal("Erreur", caption);
			Assert.True(Get<Button>("btnSPort" + side + "Open").Enabled);
			Assert.False(Get<Button>("btnSPort" + side + "Close").Enabled);
		}
	}

	[Fact]
	public void TextSpyShowsEachSideWithItsDirectionAndFlushesPendingLines()
	{
		OpenPorts();
		Send(leftDevice, "serialPort1", "A b\r\n");
		Send(rightDevice, "serialPort2", "OK");
		// A side's text is listed only when the other side sends, with CR and LF shown as
		// <13><10>. Right's "OK" is still pending here.
		Assert.Equal(new[] { "Port Gauche --> Port Droite : A b<13><10>" }, Lines());

		// Data from the left flushes right's pending "OK" line.
		Send(leftDevice, "serialPort1", "x");
		Assert.Equal("Port Gauche <-- Port Droite : OK", Lines().Last());

		// The pending "x" appears only after the form's timer fires, so messages must be pumped.
		WaitFor(() => Lines().Length == 3, true);
		Assert.Equal("Port Gauche --> Port Droite : x", Lines().Last());
		Send(rightDevice, "serialPort2", "y");
		WaitFor(() => Lines().Length == 4, true);
		Assert.Equal("Port Gauche <-- Port Droite : y", Lines().Last());

		// Sous Windows, DataReceived arrive sur un thread du pool : seule l'interface touche la liste.
		Send(rightDevice, "serialPort2", "w");
		leftDevice.Write("z");
		WaitFor(() => Get<SerialPort>("serialPort1").BytesToRead == 1);
		// Raised from a pool thread, the flush of "w" reaches the list only once the UI thread
		// processes it. The list stays at 4 lines until messages are pumped.
		System.Threading.Tasks.Task.Run(() => Launcher.RaiseDataReceived(form)).Wait();
		Assert.Equal(4, Lines().Length);
		WaitFor(() => Lines().Length == 5, true);
		Assert.Equal("Port Gauche <-- Port Droite : w", Lines().Last());
	}

	[Fact]
	public void DecimalSpyShowsEveryCharacterAsItsCode()
	{
		Get<RadioButton>("rbViewDecimal").Checked = true;
		OpenPorts();
		Send(leftDevice, "serialPort1", "A1 \u00e9");
		Send(rightDevice, "serialPort2", "~");
		// Each character becomes its code, é gives <233>, and the right side's "~" only flushes
		// the left line.
		Assert.Equal(new[] { "Port Gauche --> Port Droite : <65><49><32><233>" }, Lines());
	}

	[Fact]
	public void ALineIsCutAtTheMaxCharactersInBothModes()
	{
		Get<TextBox>("txtCharLineMaxNumber").Text = "4";
		OpenPorts();
		Send(leftDevice, "serialPort1", "ABCDEF");
		Assert.Equal(new[] { "Port Gauche --> Port Droite : ABCD" }, Lines());

		// In decimal mode, the expected lines show that with a limit of 4 each code lands on its
		// own line. The left "EF" remainder is flushed first.
		Get<RadioButton>("rbViewDecimal").Checked = true;
		Send(rightDevice, "serialPort2", "AB");
		Assert.Equal(new[]
		{
			"Port Gauche --> Port Droite : ABCD",
			"Port Gauche --> Port Droite : EF",
			"Port Gauche <-- Port Droite : <65>",
			"Port Gauche <-- Port Droite : <66>",
		}, Lines());

		// A non-numeric limit must add no new line here.
		Get<TextBox>("txtCharLineMaxNumber").Text = "x";
		Send(leftDevice, "serialPort1", "ABCDEF");
		Assert.Equal(4, Lines().Length);
	}

	[Fact]
	public void ForwardSendsTheRawBytesOnlyWhenCheckedAndTheOtherPortIsOpen()
	{
		OpenPorts();
		Send(leftDevice, "serialPort1", "NO");
		// The pause gives any wrongly forwarded bytes time to arrive before checking that none
		// came.
		Thread.Sleep(200);
		Assert.Equal(0, rightDevice.BytesToRead);

		Get<CheckBox>("cbResendSP1").Checked = true;
		Get<CheckBox>("cbResendSP2").Checked = true;
		// Forwarding sends the bytes unchanged, é and CR LF included.
		Send(leftDevice, "serialPort1", "AB\u00e9\r\n");
		Assert.Equal("AB\u00e9\r\n", Received(rightDevice, 5));
		Send(rightDevice, "serialPort2", "OK\r");
		Assert.Equal("OK\r", Received(leftDevice, 3));

		// With port 2 closed, the left data is not forwarded even though the box is still checked.
		Click("btnSPort2Close");
		Send(leftDevice, "serialPort1", "Z");
		Thread.Sleep(200);
		Assert.Equal(0, rightDevice.BytesToRead);
	}

	[Fact]
	public void RenamingAPortRenamesTheForwardBoxesAndTheListPrefixes()
	{
		Get<TextBox>("txtSPort1Name").Text = "Modem";
		Get<TextBox>("txtSPort2Name").Text = "Imprimante";
		// Each forward box carries the other side's name.
		Assert.Equal("Renvoyer vers Modem", Get<CheckBox>("cbResendSP2").Text);
		Assert.Equal("Renvoyer vers Imprimante", Get<CheckBox>("cbResendSP1").Text);

		OpenPorts();
		Send(leftDevice, "serialPort1", "A");
		Send(rightDevice, "serialPort2", "B");
		Assert.Equal(new[] { "Modem --> Imprimante : A" }, Lines());
	}

	[Fact]
	public void TheRefreshTimeInSecondsSetsBothTimersAndAnythingElseLeavesThem()
	{
		TextBox refresh = Get<TextBox>("txtMaxTimeRefresh");
		// Only "5" is valid, giving 5000 ms. The empty, zero and non-numeric values that follow
		// leave both timers at that value.
		refresh.Text = "5";
		refresh.Text = "";
		refresh.Text = "0";
		refresh.Text = "x";
		Assert.Equal(5000, Get<System.Windows.Forms.Timer>("timerSPort1").Interval);
		Assert.Equal(5000, Get<System.Windows.Forms.Timer>("timerSPort2").Interval);
	}

	[Fact]
	public void ClearEmptiesTheList()
	{
		OpenPorts();
		Send(leftDevice, "serialPort1", "A");
		Send(rightDevice, "serialPort2", "B");
		Assert.NotEmpty(Lines());
		Click("btnClear");
		Assert.Empty(Lines());
	}

	[Fact]
	public void QuitClosesTheOpenPortsAndTheWindow()
	{
		OpenPorts();
		Click("btnClose");
		Assert.False(Get<SerialPort>("serialPort1").IsOpen);
		Assert.False(Get<SerialPort>("serialPort2").IsOpen);
		// Quit also disposes the form, not just hides it.
		Assert.True(form.IsDisposed);
	}
}
