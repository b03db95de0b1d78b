/*
 * Runs a small serial-port control panel: the user picks a port and opens it, and buttons queue
 * short text commands that a 500 ms timer writes out, sending a default poll command when nothing
 * is queued. Incoming bytes are collected by the port's DataReceived handler into a shared byte
 * buffer, while a 10 ms timer counts idle ticks since the last byte. A 50 ms timer treats three or
 * more idle ticks as the end of a reply, turns the buffer into text, shows its start in the status
 * bar and empties the buffer. The buffer, its length, the busy flag and the idle counter are
 * shared between the UI thread and the port's event thread, and are guarded by locking on the
 * buffer.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WindowsApplication1
{
	[DesignerGenerated]
	public partial class Form1 : Form
	{
		public delegate void SetTextCallback(string strMessage);

		/// <summary>
		/// Owns the serial port and the three timers created in InitializeComponent, so disposing
		/// it in Dispose releases them together.
		/// </summary>
		private IContainer components;

		[AccessedThroughProperty("GroupBox1")]
		private GroupBox _GroupBox1;

		[AccessedThroughProperty("Button5")]
		private Button _Button5;

		[AccessedThroughProperty("Button4")]
		private Button _Button4;

		[AccessedThroughProperty("ButWrit")]
		private Button _ButWrit;

		[AccessedThroughProperty("Button2")]
		private Button _Button2;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("TabControl1")]
		private TabControl _TabControl1;

		[AccessedThroughProperty("TabPage1")]
		private TabPage _TabPage1;

		[AccessedThroughProperty("TabPage2")]
		private TabPage _TabPage2;

		[AccessedThroughProperty("Button9")]
		private Button _Button9;

		[AccessedThroughProperty("GroupBox4")]
		private GroupBox _GroupBox4;

		[AccessedThroughProperty("Button6")]
		private Button _Button6;

		[AccessedThroughProperty("Button8")]
		private Button _Button8;

		[AccessedThroughProperty("GroupBox3")]
		private GroupBox _GroupBox3;

		[AccessedThroughProperty("Button3")]
		private Button _Button3;

		[AccessedThroughProperty("Button7")]
		private Button _Button7;

		[AccessedThroughProperty("GroupBox2")]
		private GroupBox _GroupBox2;

		[AccessedThroughProperty("Button10")]
		private Button _Button10;

		[AccessedThroughProperty("ComboBox1")]
		private ComboBox _ComboBox1;

		[AccessedThroughProperty("ButScan")]
		private Button _ButScan;

		[AccessedThroughProperty("StatusStrip1")]
		private StatusStrip _StatusStrip1;

		[AccessedThroughProperty("ToolStripStatusLabel1")]
		private ToolStripStatusLabel _ToolStripStatusLabel1;

		[AccessedThroughProperty("ToolStripStatusLabel2")]
		private ToolStripStatusLabel _ToolStripStatusLabel2;

		[AccessedThroughProperty("SerialPort1")]
		private SerialPort _SerialPort1;

		[AccessedThroughProperty("Timer1")]
		private System.Windows.Forms.Timer _Timer1;

		[AccessedThroughProperty("Timer2")]
		private System.Windows.Forms.Timer _Timer2;

		[AccessedThroughProperty("Timer3")]
		private System.Windows.Forms.Timer _Timer3;

		private byte[] RX;

		private string txt;

		/// <summary>
		/// Command waiting to be written by Timer1_Tick; the button handlers overwrite it, so if
		/// several buttons are clicked within one 500 ms interval only the last command is sent.
		/// </summary>
		private string TX_BUF;

		/// <summary>
		/// Receive buffer of 1025 bytes, also used as the lock object shared by the receive handler
		/// and both receive timers.
		/// </summary>
		private byte[] UARTx_BUF;

		/// <summary>
		/// Set to 1 while Timer2_Tick turns the buffer into text; the receive handler returns
		/// without reading while it is 1.
		/// </summary>
		private int UARTx_BUSY;

		/// <summary>
		/// Count of bytes stored so far, which is also the index where the next received byte goes.
		/// </summary>
		private int UARTx_BUF_LEN;

		/// <summary>
		/// Number of 10 ms Timer3 ticks since the last byte arrived; the receive handler resets it
		/// to 0 and Timer2_Tick reads it to decide whether a reply is complete.
		/// </summary>
		private int RX_TIMEOUT;

		internal virtual GroupBox GroupBox1
		{
			get
			{
				return _GroupBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox1 = value;
			}
		}

		internal virtual Button Button5
		{
			get
			{
				return _Button5;
			}
			// Each event-bearing control property follows the same pattern: the handler is
			// detached from the old control before the new one is stored and then attached to the
			// new one, so replacing a control never leaves the handler attached twice or attached
			// to a discarded control.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button5_Click;
				if (_Button5 != null)
				{
					_Button5.Click -= handler;
				}
				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += handler;
				}
			}
		}

		internal virtual Button Button4
		{
			get
			{
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button4_Click;
				if (_Button4 != null)
				{
					_Button4.Click -= handler;
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += handler;
				}
			}
		}

		internal virtual Button ButWrit
		{
			get
			{
				return _ButWrit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = ButWrit_Click;
				if (_ButWrit != null)
				{
					_ButWrit.Click -= handler;
				}
				_ButWrit = value;
				if (_ButWrit != null)
				{
					_ButWrit.Click += handler;
				}
			}
		}

		internal virtual Button Button2
		{
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= handler;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += handler;
				}
			}
		}

		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += handler;
				}
			}
		}

		internal virtual TabControl TabControl1
		{
			get
			{
				return _TabControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabControl1 = value;
			}
		}

		internal virtual TabPage TabPage1
		{
			get
			{
				return _TabPage1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage1 = value;
			}
		}

		internal virtual TabPage TabPage2
		{
			get
			{
				return _TabPage2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage2 = value;
			}
		}

		internal virtual Button Button9
		{
			get
			{
				return _Button9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button9_Click;
				if (_Button9 != null)
				{
					_Button9.Click -= handler;
				}
				_Button9 = value;
				if (_Button9 != null)
				{
					_Button9.Click += handler;
				}
			}
		}

		internal virtual GroupBox GroupBox4
		{
			get
			{
				return _GroupBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox4 = value;
			}
		}

		internal virtual Button Button6
		{
			get
			{
				return _Button6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button6_Click;
				if (_Button6 != null)
				{
					_Button6.Click -= handler;
				}
				_Button6 = value;
				if (_Button6 != null)
				{
					_Button6.Click += handler;
				}
			}
		}

		internal virtual Button Button8
		{
			get
			{
				return _Button8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button8_Click;
				if (_Button8 != null)
				{
					_Button8.Click -= handler;
				}
				_Button8 = value;
				if (_Button8 != null)
				{
					_Button8.Click += handler;
				}
			}
		}

		internal virtual GroupBox GroupBox3
		{
			get
			{
				return _GroupBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox3 = value;
			}
		}

		internal virtual Button Button3
		{
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button3_Click;
				if (_Button3 != null)
				{
					_Button3.Click -= handler;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += handler;
				}
			}
		}

		internal virtual Button Button7
		{
			get
			{
				return _Button7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button7_Click;
				if (_Button7 != null)
				{
					_Button7.Click -= handler;
				}
				_Button7 = value;
				if (_Button7 != null)
				{
					_Button7.Click += handler;
				}
			}
		}

		internal virtual GroupBox GroupBox2
		{
			get
			{
				return _GroupBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox2 = value;
			}
		}

		internal virtual Button Button10
		{
			get
			{
				return _Button10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button10_Click;
				if (_Button10 != null)
				{
					_Button10.Click -= handler;
				}
				_Button10 = value;
				if (_Button10 != null)
				{
					_Button10.Click += handler;
				}
			}
		}

		internal virtual ComboBox ComboBox1
		{
			get
			{
				return _ComboBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ComboBox1 = value;
			}
		}

		internal virtual Button ButScan
		{
			get
			{
				return _ButScan;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = ButScan_Click;
				if (_ButScan != null)
				{
					_ButScan.Click -= handler;
				}
				_ButScan = value;
				if (_ButScan != null)
				{
					_ButScan.Click += handler;
				}
			}
		}

		internal virtual StatusStrip StatusStrip1
		{
			get
			{
				return _StatusStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_StatusStrip1 = value;
			}
		}

		internal virtual ToolStripStatusLabel ToolStripStatusLabel1
		{
			get
			{
				return _ToolStripStatusLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripStatusLabel1 = value;
			}
		}

		internal virtual ToolStripStatusLabel ToolStripStatusLabel2
		{
			get
			{
				return _ToolStripStatusLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripStatusLabel2 = value;
			}
		}

		internal virtual SerialPort SerialPort1
		{
			get
			{
				return _SerialPort1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SerialDataReceivedEventHandler handler = SerialPort1_DataReceived;
				if (_SerialPort1 != null)
				{
					_SerialPort1.DataReceived -= handler;
				}
				_SerialPort1 = value;
				if (_SerialPort1 != null)
				{
					_SerialPort1.DataReceived += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.Timer Timer1
		{
			get
			{
				return _Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Timer1_Tick;
				if (_Timer1 != null)
				{
					_Timer1.Tick -= handler;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.Timer Timer2
		{
			get
			{
				return _Timer2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Timer2_Tick;
				if (_Timer2 != null)
				{
					_Timer2.Tick -= handler;
				}
				_Timer2 = value;
				if (_Timer2 != null)
				{
					_Timer2.Tick += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.Timer Timer3
		{
			get
			{
				return _Timer3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Timer3_Tick;
				if (_Timer3 != null)
				{
					_Timer3.Tick -= handler;
				}
				_Timer3 = value;
				if (_Timer3 != null)
				{
					_Timer3.Tick += handler;
				}
			}
		}

		public Form1()
		{
			// The buffer must exist before the timers or the port can lock on it, so it is
			// allocated before InitializeComponent creates and enables them.
			UARTx_BUF = new byte[1025];
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void ButScan_Click(object sender, EventArgs e)
		{
			try
			{
				LoadSerialport();
			}
			catch (Exception projectError)
			{
				// Records the exception in the Visual Basic runtime error state and immediately
				// clears it, so a failed port scan is silently ignored.
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
		}

		private void LoadSerialport()
		{
			// Rebuilds the list from scratch on every scan and selects the first port; when no
			// ports are found the list stays empty and nothing is selected.
			ComboBox1.Items.Clear();
			string[] portNames = SerialPort.GetPortNames();
			foreach (string item in portNames)
			{
				ComboBox1.Items.Add(item);
			}
			if (ComboBox1.Items.Count > 0)
			{
				ComboBox1.SelectedIndex = 0;
			}
		}

		private void Button10_Click(object sender, EventArgs e)
		{
			try
			{
				ToolStripStatusLabel2.Text = "";
				// Toggles the port: an open port is closed, otherwise the name typed or selected
				// in the combo box is opened, and the button caption shows the next action.
				if (SerialPort1.IsOpen)
				{
					SerialPort1.Close();
					Button10.Text = "OPEN";
				}
				else
				{
					SerialPort1.PortName = ComboBox1.Text;
					SerialPort1.Open();
					Button10.Text = "CLOSE";
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				// Any failure while opening or closing shows an error in the status bar and resets
				// the caption to OPEN, so the caption offers opening again.
				ToolStripStatusLabel2.Text = "Port Open Err";
				Button10.Text = "OPEN";
				ProjectData.ClearProjectError();
			}
		}

		private void Timer3_Tick(object sender, EventArgs e)
		{
			// Timer3 fires every 10 ms on the UI thread; locking here keeps the increment from
			// interleaving with the reset in the receive handler.
			lock (UARTx_BUF)
			checked
			{
				RX_TIMEOUT++;
			}
		}

		private void SerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// The busy flag is read before the lock, so bytes that arrive while Timer2_Tick is
			// converting the buffer stay in the port and are read by a later event.
			if (UARTx_BUSY == 1)
			{
				return;
			}
			lock (UARTx_BUF)
			checked
			{
				// Reads exactly the bytes pending when the event starts; for example, with 5 bytes
				// pending and UARTx_BUF_LEN at 3 they land in indices 3 to 7, a 0 is written at
				// index 8, and the length ends at 8.
				int bytesToRead = SerialPort1.BytesToRead;
				if (bytesToRead > 0)
				{
					int i = 1;
					while (true)
					{
						if (i > bytesToRead)
						{
							return;
						}
						UARTx_BUF[UARTx_BUF_LEN] = (byte)SerialPort1.ReadByte();
						UARTx_BUF[UARTx_BUF_LEN + 1] = 0;
						UARTx_BUF_LEN++;
						// Every byte restarts the idle count, so a reply counts as finished only
						// after a gap with no bytes.
						RX_TIMEOUT = 0;
						i++;
					}
				}
			}
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			try
			{
				// Writes only while the port is open; with nothing queued it sends the default
				// poll command, so the device is polled every 500 ms and a queued command takes
				// the place of one poll.
				if (SerialPort1.IsOpen)
				{
					txt = "";
					if (Operators.CompareString(TX_BUF, "", false) == 0)
					{
						TX_BUF = "C2\r\n";
					}
					SerialPort1.Write(TX_BUF);
					// Clearing after the write makes each button command go out once; a write that
					// throws skips this line and leaves the command queued for the next tick.
					TX_BUF = "";
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				ProjectData.ClearProjectError();
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			TX_BUF = "L\r\n";
		}

		private void Button4_Click(object sender, EventArgs e)
		{
			TX_BUF = "R\r\n";
		}

		private void ButWrit_Click(object sender, EventArgs e)
		{
			TX_BUF = "U\r\n";
		}

		private void Button5_Click(object sender, EventArgs e)
		{
			TX_BUF = "D\r\n";
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			TX_BUF = "S\r\n";
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			TX_BUF = "O\r\n";
		}

		private void Button7_Click(object sender, EventArgs e)
		{
			TX_BUF = "F\r\n";
		}

		private void Button6_Click(object sender, EventArgs e)
		{
			TX_BUF = "O2\r\n";
		}

		private void Button8_Click(object sender, EventArgs e)
		{
			TX_BUF = "F2\r\n";
		}

		private void Button9_Click(object sender, EventArgs e)
		{
			TX_BUF = "RST\r\n";
		}

		private void Timer2_Tick(object sender, EventArgs e)
		{
			// Pausing the timer while the buffer is handled makes the next check come a full
			// interval after this one finishes.
			Timer2.Stop();
			lock (UARTx_BUF)
			if (RX_TIMEOUT > 2)
			{
				if (UARTx_BUF_LEN > 0)
				{
					UARTx_BUSY = 1;
					string text = "";
					checked
					{
						int i = 0;
						while (true)
						{
							// Converts indices 0 through UARTx_BUF_LEN, one character per byte,
							// then shows at most the first 14 characters; with 20 bytes received,
							// only the first 14 appear in the status label.
							if (i > UARTx_BUF_LEN)
							{
								ToolStripStatusLabel2.Text = Strings.Mid(text, 1, 14);
								break;
							}
							text += Conversions.ToString(Strings.Chr(UARTx_BUF[i]));
							i++;
						}
					}
				}
				// The counter, length and first byte are reset whenever the idle limit is reached,
				// even when no bytes were collected, so each reply starts at index 0.
				RX_TIMEOUT = 0;
				UARTx_BUF_LEN = 0;
				UARTx_BUF[0] = 0;
				UARTx_BUSY = 0;
			}
			Timer2.Start();
		}

		/// <summary>
		/// Builds the layout and wires events through the properties above; it sets Timer1 to 500
		/// ms for sending, Timer2 to 50 ms for completing replies and Timer3 to 10 ms for counting
		/// idle time, and enables all three, so they start ticking as soon as the form runs.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new Container();
			GroupBox1 = new GroupBox();
			Button5 = new Button();
			Button4 = new Button();
			ButWrit = new Button();
			Button2 = new Button();
			Button1 = new Button();
			TabControl1 = new TabControl();
			TabPage1 = new TabPage();
			TabPage2 = new TabPage();
			Button9 = new Button();
			GroupBox4 = new GroupBox();
			Button6 = new Button();
			Button8 = new Button();
			GroupBox3 = new GroupBox();
			Button3 = new Button();
			Button7 = new Button();
			GroupBox2 = new GroupBox();
			Button10 = new Button();
			ComboBox1 = new ComboBox();
			ButScan = new Button();
			StatusStrip1 = new StatusStrip();
			ToolStripStatusLabel1 = new ToolStripStatusLabel();
			ToolStripStatusLabel2 = new ToolStripStatusLabel();
			SerialPort1 = new SerialPort(components);
			Timer1 = new System.Windows.Forms.Timer(components);
			Timer2 = new System.Windows.Forms.Timer(components);
			Timer3 = new System.Windows.Forms.Timer(components);
			GroupBox1.SuspendLayout();
			TabControl1.SuspendLayout();
			TabPage1.SuspendLayout();
			TabPage2.SuspendLayout();
			GroupBox4.SuspendLayout();
			GroupBox3.SuspendLayout();
			GroupBox2.SuspendLayout();
			StatusStrip1.SuspendLayout();
			SuspendLayout();
			GroupBox1.Controls.Add(Button5);
			GroupBox1.Controls.Add(Button4);
			GroupBox1.Controls.Add(ButWrit);
			GroupBox1.Controls.Add(Button2);
			GroupBox1.Controls.Add(Button1);
			GroupBox1.Font = new Font("Times New Roman", 9f);
			GroupBox1.Location = new Point(16, 23);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Size = new Size(265, 137);
			GroupBox1.TabIndex = 46;
			GroupBox1.TabStop = false;
			GroupBox1.Text = "CONTROL";
			Button5.Font = new Font("Times New Roman", 9f);
			Button5.ImeMode = ImeMode.NoControl;
			Button5.Location = new Point(87, 101);
			Button5.Name = "Button5";
			Button5.Size = new Size(60, 23);
			Button5.TabIndex = 46;
			Button5.Text = "DOWN";
			Button5.UseVisualStyleBackColor = true;
			Button4.Font = new Font("Times New Roman", 9f);
			Button4.ImeMode = ImeMode.NoControl;
			Button4.Location = new Point(168, 61);
			Button4.Name = "Button4";
			Button4.Size = new Size(60, 23);
			Button4.TabIndex = 45;
			Button4.Text = "CW";
			Button4.UseVisualStyleBackColor = true;
			ButWrit.Font = new Font("Times New Roman", 9f);
			ButWrit.ImeMode = ImeMode.NoControl;
			ButWrit.Location = new Point(87, 20);
			ButWrit.Name = "ButWrit";
			ButWrit.Size = new Size(60, 23);
			ButWrit.TabIndex = 26;
			ButWrit.Text = "UP";
			ButWrit.UseVisualStyleBackColor = true;
			Button2.Font = new Font("Times New Roman", 9f);
			Button2.ImeMode = ImeMode.NoControl;
			Button2.Location = new Point(87, 61);
			Button2.Name = "Button2";
			Button2.Size = new Size(60, 23);
			Button2.TabIndex = 44;
			Button2.Text = "STOP";
			Button2.UseVisualStyleBackColor = true;
			Button1.Font = new Font("Times New Roman", 9f);
			Button1.ImeMode = ImeMode.NoControl;
			Button1.Location = new Point(6, 61);
			Button1.Name = "Button1";
			Button1.Size = new Size(60, 23);
			Button1.TabIndex = 24;
			Button1.Text = "CCW";
			Button1.UseVisualStyleBackColor = true;
			TabControl1.Controls.Add(TabPage1);
			TabControl1.Controls.Add(TabPage2);
			TabControl1.Location = new Point(12, 74);
			TabControl1.Name = "TabControl1";
			TabControl1.SelectedIndex = 0;
			TabControl1.Size = new Size(299, 230);
			TabControl1.TabIndex = 47;
			TabPage1.Controls.Add(GroupBox1);
			TabPage1.Location = new Point(4, 22);
			TabPage1.Name = "TabPage1";
			TabPage1.Padding = new Padding(3);
			TabPage1.Size = new Size(291, 204);
			TabPage1.TabIndex = 0;
			TabPage1.Text = "CONTROL";
			TabPage1.UseVisualStyleBackColor = true;
			TabPage2.Controls.Add(Button9);
			TabPage2.Controls.Add(GroupBox4);
			TabPage2.Controls.Add(GroupBox3);
			TabPage2.Location = new Point(4, 22);
			TabPage2.Name = "TabPage2";
			TabPage2.Padding = new Padding(3);
			TabPage2.Size = new Size(291, 204);
			TabPage2.TabIndex = 1;
			TabPage2.Text = "CALIBRATE";
			TabPage2.UseVisualStyleBackColor = true;
			Button9.Font = new Font("Times New Roman", 10.5f);
			Button9.ImeMode = ImeMode.NoControl;
			Button9.Location = new Point(184, 158);
			Button9.Name = "Button9";
			Button9.Size = new Size(60, 23);
			Button9.TabIndex = 49;
			Button9.Text = "RESET";
			Button9.UseVisualStyleBackColor = true;
			GroupBox4.Controls.Add(Button6);
			GroupBox4.Controls.Add(Button8);
			GroupBox4.Font = new Font("Times New Roman", 9f);
			GroupBox4.Location = new Point(20, 87);
			GroupBox4.Name = "GroupBox4";
			GroupBox4.Size = new Size(258, 54);
			GroupBox4.TabIndex = 49;
			GroupBox4.TabStop = false;
			GroupBox4.Text = "Elevation Rotator";
			Button6.ImeMode = ImeMode.NoControl;
			Button6.Location = new Point(16, 20);
			Button6.Name = "Button6";
			Button6.Size = new Size(60, 23);
			Button6.TabIndex = 1;
			Button6.Text = "0";
			Button6.UseVisualStyleBackColor = true;
			Button8.ImeMode = ImeMode.NoControl;
			Button8.Location = new Point(164, 20);
			Button8.Name = "Button8";
			Button8.Size = new Size(60, 23);
			Button8.TabIndex = 48;
			Button8.Text = "90";
			Button8.UseVisualStyleBackColor = true;
			GroupBox3.Controls.Add(Button3);
			GroupBox3.Controls.Add(Button7);
			GroupBox3.Font = new Font("Times New Roman", 9f);
			GroupBox3.Location = new Point(20, 9);
			GroupBox3.Name = "GroupBox3";
			GroupBox3.Size = new Size(254, 59);
			GroupBox3.TabIndex = 46;
			GroupBox3.TabStop = false;
			GroupBox3.Text = "Azimuth Rotator";
			Button3.ImeMode = ImeMode.NoControl;
			Button3.Location = new Point(16, 20);
			Button3.Name = "Button3";
			Button3.Size = new Size(60, 23);
			Button3.TabIndex = 0;
			Button3.Text = "0";
			Button3.UseVisualStyleBackColor = true;
			Button7.ImeMode = ImeMode.NoControl;
			Button7.Location = new Point(164, 20);
			Button7.Name = "Button7";
			Button7.Size = new Size(60, 23);
			Button7.TabIndex = 47;
			Button7.Text = "360";
			Button7.UseVisualStyleBackColor = true;
			GroupBox2.Controls.Add(Button10);
			GroupBox2.Controls.Add(ComboBox1);
			GroupBox2.Controls.Add(ButScan);
			GroupBox2.Font = new Font("Times New Roman", 9f);
			GroupBox2.Location = new Point(12, 12);
			GroupBox2.Name = "GroupBox2";
			GroupBox2.Size = new Size(292, 56);
			GroupBox2.TabIndex = 48;
			GroupBox2.TabStop = false;
			GroupBox2.Text = "COM";
			Button10.Font = new Font("Times New Roman", 9f);
			Button10.ImeMode = ImeMode.NoControl;
			Button10.Location = new Point(188, 20);
			Button10.Name = "Button10";
			Button10.Size = new Size(60, 23);
			Button10.TabIndex = 50;
			Button10.Text = "OPEN";
			Button10.UseVisualStyleBackColor = true;
			ComboBox1.FormattingEnabled = true;
			ComboBox1.Location = new Point(9, 22);
			ComboBox1.Name = "ComboBox1";
			ComboBox1.Size = new Size(75, 23);
			ComboBox1.TabIndex = 2;
			ButScan.Font = new Font("Times New Roman", 9f);
			ButScan.ImeMode = ImeMode.NoControl;
			ButScan.Location = new Point(99, 20);
			ButScan.Name = "ButScan";
			ButScan.Size = new Size(60, 23);
			ButScan.TabIndex = 1;
			ButScan.Text = "CHECK";
			ButScan.UseVisualStyleBackColor = true;
			StatusStrip1.Items.AddRange(new ToolStripItem[2]
			{
				ToolStripStatusLabel1,
				ToolStripStatusLabel2
			});
			StatusStrip1.Location = new Point(0, 313);
			StatusStrip1.Name = "StatusStrip1";
			StatusStrip1.Size = new Size(317, 22);
			StatusStrip1.TabIndex = 53;
			StatusStrip1.Text = "StatusStrip1";
			ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			ToolStripStatusLabel1.Size = new Size(0, 17);
			ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
			ToolStripStatusLabel2.Size = new Size(23, 17);
			ToolStripStatusLabel2.Text = "---";
			SerialPort1.ReadTimeout = 100;
			Timer1.Enabled = true;
			Timer1.Interval = 500;
			Timer2.Enabled = true;
			Timer2.Interval = 50;
			Timer3.Enabled = true;
			Timer3.Interval = 10;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(317, 335);
			base.Controls.Add(StatusStrip1);
			base.Controls.Add(GroupBox2);
			base.Controls.Add(TabControl1);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "Form1";
			Text = "RTC-200 SETUP 2.1";
			GroupBox1.ResumeLayout(false);
			TabControl1.ResumeLayout(false);
			TabPage1.ResumeLayout(false);
			TabPage2.ResumeLayout(false);
			GroupBox4.ResumeLayout(false);
			GroupBox3.ResumeLayout(false);
			GroupBox2.ResumeLayout(false);
			StatusStrip1.ResumeLayout(false);
			StatusStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
