using System.Linq;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using EspionRS232;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FrmMainTests
{
	// Les contrôles du formulaire sont privés (code du Concepteur) : on les lit par réflexion.
	static T Field<T>(frmMain form, string name)
	{
		return (T)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
	}

	[Fact]
	public void StartFillsBothPortListsWithTheMachinePorts()
	{
		using (var form = new frmMain())
		{
			string[] ports = SerialPort.GetPortNames();
			foreach (string list in new[] { "cbSPort1Name", "cbSPort2Name" })
			{
				var items = Field<ComboBox>(form, list).Items;
				Assert.Equal(ports, items.Cast<object>().Select(i => (string)i).ToArray());
			}
		}
	}
}
