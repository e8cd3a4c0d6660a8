using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace EspionRS232
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Pending text of a line not yet added to the list. It is filled from serial event threads
		/// and flushed by the timers.
		/// </summary>
		private string SPort1Informations = "";
		private string SPort2Informations = "";
		/*******************************/
		/***** CONSTRUCTEURS ******/
		/*******************************/
		public frmMain()
		{
			InitializeComponent();
			// Latin-1 fait un caractère de chaque octet : les octets au-dessus de 127 sont montrés
			// et renvoyés tels quels, et non remplacés par '?' comme en ASCII.
			serialPort1.Encoding = System.Text.Encoding.GetEncoding(28591);
			serialPort2.Encoding = serialPort1.Encoding;
			//remplissage des ports disponibles
			string[] portDispo = SerialPort.GetPortNames();
			for (int lcv = 0; lcv < portDispo.Length; lcv++)
			{
				cbSPort1Name.Items.Add(portDispo[lcv]);
				cbSPort2Name.Items.Add(portDispo[lcv]);
			}
		}
		/*******************************/
		/***EVENEMENT:Controles Généraux****/
		private void btnClear_Click(object sender, EventArgs e)
		{
			lbxSpyInformations.Items.Clear();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				serialPort1.Close();
			}
			if (serialPort2.IsOpen)
			{
				serialPort2.Close();
			}
			this.Close();

		}
		/*******************************/
		/***EVENEMENT:Controles Ports****/
		/*******************************/
		private void btnSPort1Open_Click(object sender, EventArgs e)
		{
			if (cbSPort1Name.Text != "")
			{
				serialPort1.PortName = cbSPort1Name.Text;

				try
				{
					serialPort1.BaudRate = Convert.ToInt32(txtSPort1Baudrate.Text);
					serialPort1.Open();
					// The buttons are toggled only after Open succeeds, so a failed open leaves
					// Open enabled.
					btnSPort1Open.Enabled = false;
					btnSPort1Close.Enabled = true;
				}
				catch (InvalidOperationException)
				{
					MessageBox.Show("Le port spécifié est déjà ouvert", "Erreur");
				}
				catch (ArgumentOutOfRangeException )
				{
					MessageBox.Show("Configuration du port non valide", "Erreur");
				}
				catch (FormatException)
				{
					MessageBox.Show("Configuration du port non valide", "Erreur");
				}
				catch (ArgumentException )
				{
					MessageBox.Show("Le numéro de port n'est pas valide", "Erreur");
				}
				catch (System.IO.IOException )
				{
					MessageBox.Show("L'état du port n'est pas valide", "Erreur");
				}
				catch (UnauthorizedAccessException)
				{
					MessageBox.Show("L'accès au port est refusé", "Erreur");
				}
			}
		}

		private void btnSPort2Open_Click(object sender, EventArgs e)
		{
			if (cbSPort2Name.Text != "")
			{
				serialPort2.PortName = cbSPort2Name.Text;

				try
				{
					serialPort2.BaudRate = Convert.ToInt32(txtSPort2Baudrate.Text);
					serialPort2.Open();
					btnSPort2Open.Enabled = false;
					btnSPort2Close.Enabled = true;
				}
				catch (InvalidOperationException)
				{
					MessageBox.Show("Le port spécifié est déjà ouvert", "Erreur");
				}
				catch (ArgumentOutOfRangeException)
				{
					MessageBox.Show("Configuration du port non valide", "Erreur");
				}
				catch (FormatException)
				{
					MessageBox.Show("Configuration du port non valide", "Erreur");
				}
				catch (ArgumentException)
				{
					MessageBox.Show("Le numéro de port n'est pas valide", "Erreur");
				}
				catch (System.IO.IOException)
				{
					MessageBox.Show("L'état du port n'est pas valide", "Erreur");
				}
				catch (UnauthorizedAccessException)
				{
					MessageBox.Show("L'accès au port est refusé", "Erreur");
				}
			}
		}

		private void btnSPort1Close_Click(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				serialPort1.Close();
			}
			btnSPort1Close.Enabled = false;
			btnSPort1Open.Enabled = true;
		}

		private void btnSPort2Close_Click(object sender, EventArgs e)
		{
			if (serialPort2.IsOpen)
			{
				serialPort2.Close();
			}
			btnSPort2Close.Enabled = false;
			btnSPort2Open.Enabled = true;
		}
		/*******************************/
		/***OPERATION:Serial Port****/
		/*******************************/
		private string ConvertCharToDecimal(char character)
		{
			// Gives the decimal code in angle brackets, e.g. 'A' becomes "<65>".
			return "<" + Convert.ToInt32(character) + ">";
		}
		/*******************************/
		/***EVENEMENT:Serial Port Spy****/
		/*******************************/
		private void AddPort1LineInSpyListBox()
		{
			// The DataReceived handlers hand their work to the UI thread, so the list box is only
			// filled from there.
			Control.CheckForIllegalCrossThreadCalls = false;
			if (SPort1Informations != "")
			{
				lbxSpyInformations.Items.Add(txtSPort1Name.Text + " --> " + txtSPort2Name.Text + " : " + SPort1Informations);
				SPort1Informations = "";
			}
			// Disabling and then enabling the timer restarts the countdown of the refresh time
			// (txtMaxTimeRefresh), so a line flushed now is not followed by a premature timer flush.
			timerSPort1.Enabled = false;
			timerSPort1.Enabled = true;
		}

		private void AddPort2LineInSpyListBox()
		{
			Control.CheckForIllegalCrossThreadCalls = false;
			if (SPort2Informations != "")
			{
				lbxSpyInformations.Items.Add(txtSPort1Name.Text + " <-- " + txtSPort2Name.Text + " : " + SPort2Informations);
				SPort2Informations = "";
			}
			timerSPort2.Enabled = false;
			timerSPort2.Enabled = true;
		}

		private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// DataReceived runs on a thread-pool thread: the work is handed to the UI thread, the
			// only one that touches the pending lines and the list. The port may be closed by then.
			if (InvokeRequired)
			{
				BeginInvoke(new SerialDataReceivedEventHandler(serialPort1_DataReceived), sender, e);
				return;
			}
			if (!serialPort1.IsOpen)
			{
				return;
			}
			string ReceivedData="";
			int i = 0;
			// A change of sender first flushes the other port's pending line, so the list keeps
			// the order in which each side spoke.
			if (SPort2Informations != "")
			{
				AddPort2LineInSpyListBox();
			}

			ReceivedData = serialPort1.ReadExisting();
			if (rbViewText.Checked)
			{
				for (i = 0; i <  ReceivedData.Length; i++)
				{
					// Printable ASCII from '!' to '~', plus space, is shown as is. Everything
					// else, including CR and LF, is shown as its code, e.g. "\r" becomes "<13>".
					if ((ReceivedData[i] >=  '!' && ReceivedData[i] <= '~') || ReceivedData[i] == ' ')
					{
						SPort1Informations = SPort1Informations + ReceivedData[i];
					}
					else
					{
						SPort1Informations = SPort1Informations + ConvertCharToDecimal(ReceivedData[i]);
					}
					// The limit counts displayed characters, not received ones: with a limit of
					// 10, "AB\r\n" already gives 10 ("AB<13><10>"). An empty box, or text that is
					// not a number, means no limit.
					if (int.TryParse(txtCharLineMaxNumber.Text, out int maxChars) && SPort1Informations.Length >= maxChars)
					{
						AddPort1LineInSpyListBox();
					}
				}
			}
			else if (rbViewDecimal.Checked)
			{
				for (i = 0; i < ReceivedData.Length; i++)
				{
					SPort1Informations = SPort1Informations + ConvertCharToDecimal(ReceivedData[i]);
					if (int.TryParse(txtCharLineMaxNumber.Text, out int maxChars) && SPort1Informations.Length >= maxChars)
					{
						AddPort1LineInSpyListBox();
					}
				}
			}
			// Forwarding sends the raw data read from the port, whatever the display mode, and is
			// skipped when the other port is closed or the box is unchecked.
			if (ReceivedData != "" && serialPort2.IsOpen && cbResendSP1.Checked == true)
			{
				serialPort2.Write(ReceivedData.ToCharArray(), 0, ReceivedData.Length);
			}
		}


		/// <summary>
		/// Flushes a partial line once data has stopped for the timer interval, so short messages
		/// still appear.
		/// </summary>
		private void timerSPort1_Tick(object sender, EventArgs e)
		{
			if (SPort1Informations != "")
			{
				AddPort1LineInSpyListBox();
			}
		}

		private void timerSPort2_Tick(object sender, EventArgs e)
		{
			if (SPort2Informations != "")
			{
				AddPort2LineInSpyListBox();
			}
		}

		private void serialPort2_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// DataReceived runs on a thread-pool thread: the work is handed to the UI thread, the
			// only one that touches the pending lines and the list. The port may be closed by then.
			if (InvokeRequired)
			{
				BeginInvoke(new SerialDataReceivedEventHandler(serialPort2_DataReceived), sender, e);
				return;
			}
			if (!serialPort2.IsOpen)
			{
				return;
			}
			string ReceivedData = "";
			int i = 0;
			if (SPort1Informations != "")
			{
				AddPort1LineInSpyListBox();
			}

			ReceivedData = serialPort2.ReadExisting();
			if (rbViewText.Checked)
			{
				for (i = 0; i < ReceivedData.Length; i++)
				{
					if ((ReceivedData[i] >= '!' && ReceivedData[i] <= '~') || ReceivedData[i] == ' ')
					{
						SPort2Informations = SPort2Informations + ReceivedData[i];
					}
					else
					{
						SPort2Informations = SPort2Informations + ConvertCharToDecimal(ReceivedData[i]);
					}
					if (int.TryParse(txtCharLineMaxNumber.Text, out int maxChars) && SPort2Informations.Length >= maxChars)
					{
						AddPort2LineInSpyListBox();
					}
				}
			}
			else if (rbViewDecimal.Checked)
			{
				for (i = 0; i < ReceivedData.Length; i++)
				{
					SPort2Informations = SPort2Informations + ConvertCharToDecimal(ReceivedData[i]);
					if (int.TryParse(txtCharLineMaxNumber.Text, out int maxChars) && SPort2Informations.Length >= maxChars)
					{
						AddPort2LineInSpyListBox();
					}
				}
			}
			if (ReceivedData != "" && serialPort1.IsOpen && cbResendSP2.Checked == true)
			{
				serialPort1.Write(ReceivedData.ToCharArray(), 0, ReceivedData.Length);
			}
		}

		private void txtSPort1Name_TextChanged(object sender, EventArgs e)
		{
			cbResendSP2.Text = "Renvoyer vers " + txtSPort1Name.Text;
		}

		private void txtSPort2Name_TextChanged(object sender, EventArgs e)
		{
			cbResendSP1.Text = "Renvoyer vers " + txtSPort2Name.Text;
		}

		private void txtMaxTimeRefresh_TextChanged(object sender, EventArgs e)
		{
			// Temps en secondes ; une case vide, 0 ou un texte qui n'est pas un nombre laissent les
			// timers tels quels.
			if (int.TryParse(txtMaxTimeRefresh.Text, out int secondes) && secondes > 0)
			{
				timerSPort1.Interval = secondes * 1000;
				timerSPort2.Interval = timerSPort1.Interval;
			}
		}
	}
}
