/*
 * Drives a shown Form1 through its named controls and reads the status label text and, through
 * reflection, its non-public SerialPort1 property. Device starts socat to make a pseudo-terminal
 * whose linked path is typed into ComboBox1 and opened with Button10, so the form talks to a real
 * port while the test reads and writes the other end. Pump keeps the message loop running while
 * waiting, so timers and UI handlers can fire. Tests run one at a time, since each owns a window
 * and a socat process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance per test, so each test gets its own form, shown here and
		/// closed in Dispose.
		/// </summary>
		private readonly Form1 form = new Form1();

		public Form1Tests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Close();
		}

		private T Find<T>(string name) where T : Control
		{
			// Single throws unless exactly one control anywhere in the tree has this name.
			return (T)form.Controls.Find(name, true).Single();
		}

		private string Status
		{
			get { return Find<StatusStrip>("StatusStrip1").Items["ToolStripStatusLabel2"].Text; }
		}

		private SerialPort Port
		{
			get { return (SerialPort)typeof(Form1).GetProperty("SerialPort1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
		}

		/// <summary>
		/// Polls every 10 ms and returns one final check, so a condition met right at the deadline
		/// still counts; with the default 3000 ms it gives up after about three seconds.
		/// </summary>
		internal static bool Pump(Func<bool> until, int milliseconds = 3000)
		{
			var clock = Stopwatch.StartNew();
			while (!until() && clock.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return until();
		}

		private void Open(Device device)
		{
			Find<ComboBox>("ComboBox1").Text = device.Path;
			Find<Button>("Button10").PerformClick();
			Assert.Equal("CLOSE", Find<Button>("Button10").Text);
		}

		[Fact]
		public void StartOpensTheWindow()
		{
			Assert.Equal("RTC-200 SETUP 2.1", form.Text);
			Assert.True(Find<ComboBox>("ComboBox1").Visible);
			Assert.Equal(new[] { "CONTROL", "CALIBRATE" }, Find<TabControl>("TabControl1").TabPages.Cast<TabPage>().Select(page => page.Text));
			Assert.Equal("---", Status);
		}

		[Fact]
		public void CheckListsTheSerialPorts()
		{
			var box = Find<ComboBox>("ComboBox1");
			// A stale entry shows that the scan replaces the list rather than appending to it.
			box.Items.Add("COM99");
			Find<Button>("ButScan").PerformClick();
			var names = SerialPort.GetPortNames();
			Assert.Equal(names, box.Items.Cast<string>());
			// With no ports present the box text must be empty.
			Assert.Equal(names.FirstOrDefault() ?? "", box.Text);
		}

		[Theory]
		[InlineData("")]
		[InlineData("/nonexistent/rtc200")]
		public void OpenOnABadNameShowsPortOpenErr(string name)
		{
			Find<ComboBox>("ComboBox1").Text = name;
			Find<Button>("Button10").PerformClick();
			Assert.Equal("Port Open Err", Status);
			Assert.Equal("OPEN", Find<Button>("Button10").Text);
			Assert.False(Port.IsOpen);
		}

		[Fact]
		public void OpenQueriesThePositionShowsTheReplyAndCloses()
		{
			using (var device = new Device())
			{
				Open(device);
				Assert.True(Pump(() => device.Received.StartsWith("C2\r\n")), device.Received);
				device.Write("+0123+0045\r");
				// Eleven bytes is the ten-character reply plus its carriage return, so the whole
				// reply is buffered before the handler runs.
				Assert.True(Pump(() => Port.BytesToRead == 11));
				var received = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
				// Raises DataReceived by hand through the non-public OnDataReceived instead of
				// waiting for the port to raise it.
				typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null).Invoke(Port, new object[] { received });
				Assert.True(Pump(() => Status.StartsWith("+0123+0045\r")), Status);
				Find<Button>("Button10").PerformClick();
				Assert.Equal("OPEN", Find<Button>("Button10").Text);
				Assert.False(Port.IsOpen);
			}
		}

		[Theory]
		[InlineData("TabPage1", "Button1", "L")]
		[InlineData("TabPage1", "Button4", "R")]
		[InlineData("TabPage1", "ButWrit", "U")]
		[InlineData("TabPage1", "Button5", "D")]
		[InlineData("TabPage1", "Button2", "S")]
		[InlineData("TabPage2", "Button3", "O")]
		[InlineData("TabPage2", "Button7", "F")]
		[InlineData("TabPage2", "Button6", "O2")]
		[InlineData("TabPage2", "Button8", "F2")]
		[InlineData("TabPage2", "Button9", "RST")]
		public void EachButtonSendsItsCommandOnTheNextTick(string tab, string button, string command)
		{
			using (var device = new Device())
			{
				Open(device);
				Find<TabControl>("TabControl1").SelectedTab = Find<TabPage>(tab);
				// Waiting for the first C2 poll ensures the port is live before the buffer is
				// cleared.
				Assert.True(Pump(() => device.Received.Contains("C2\r\n")));
				device.Clear();
				Find<Button>(button).PerformClick();
				// Exact equality means the first complete line after clearing must be the button's
				// command and nothing else.
				Assert.True(Pump(() => device.Received.Contains("\n")));
				Assert.Equal(command + "\r\n", device.Received);
			}
		}
	}

	// The device end of a pseudo-terminal pair that socat makes: what the program writes to the port, and what it reads.
	internal sealed class Device : IDisposable
	{
		/// <summary>
		/// A fresh name under the temp folder keeps each test's link apart from leftovers of
		/// earlier runs.
		/// </summary>
		public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rtc200-" + Guid.NewGuid().ToString("N"));

		private readonly StringBuilder received = new StringBuilder();

		private readonly Process socat;

		public Device()
		{
			// raw with echo=0 passes bytes through unchanged and doesn't echo the program's writes
			// back into its input.
			socat = Process.Start(new ProcessStartInfo("socat", "PTY,raw,echo=0,link=" + Path + " STDIO") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
			// A background thread won't keep the test process alive once socat is killed.
			new Thread(Read) { IsBackground = true }.Start();
			// Waits for socat to create the link, since opening the port before it exists would
			// fail.
			Form1Tests.Pump(() => File.Exists(Path));
		}

		public string Received
		{
			get { lock (received) return received.ToString(); }
		}

		public void Clear()
		{
			lock (received) received.Clear();
		}

		public void Write(string text)
		{
			socat.StandardInput.Write(text);
			socat.StandardInput.Flush();
		}

		private void Read()
		{
			var buffer = new byte[256];
			int count;
			// The loop ends when Read returns zero, which happens once socat exits and its output
			// closes.
			while ((count = socat.StandardOutput.BaseStream.Read(buffer, 0, buffer.Length)) > 0)
			{
				lock (received) received.Append(Encoding.ASCII.GetString(buffer, 0, count));
			}
		}

		public void Dispose()
		{
			socat.Kill();
			socat.Dispose();
		}
	}
}
