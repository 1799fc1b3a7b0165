/*
 * Runs a seconds count-up timer that raises an alarm when the count reaches a limit typed into the
 * text box. Button1 resets the count and starts Timer1. Each one-second tick increments the shared
 * counter `i`, shows it in the title, and shows it as mm:ss in Label1. Once `i` reaches the limit,
 * the handler plays 1.wav from the application folder, maximizes the form as a borderless topmost
 * window, and stops the timer until Button1 is pressed again. Button2 ends the application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Strings = Microsoft.VisualBasic.Strings;
namespace 倒计时提醒;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class Form1 : System.Windows.Forms.Form
{
    /// <summary>
    /// Container that owns Timer1, because the timer is constructed with it, so disposing the
    /// container also releases the timer.
    /// </summary>
    private System.ComponentModel.IContainer components;

    [System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
    private System.Windows.Forms.Timer _Timer1;

    [System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
    private System.Windows.Forms.Button _Button1;

    [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
    private System.Windows.Forms.Label _Label1;

    [System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
    private System.Windows.Forms.Button _Button2;

    [System.Runtime.CompilerServices.AccessedThroughProperty("TextBox1")]
    private System.Windows.Forms.TextBox _TextBox1;

    [System.Diagnostics.DebuggerNonUserCode()]
    public Form1()
    {
        // Load is hooked before InitializeComponent runs, so Form1_Load has the controls and
        // AppPath is set before any button can start the timer.
        this.Load += new EventHandler(Form1_Load);
        InitializeComponent();
    }

    // Form 重写 Dispose，以清理组件列表。
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        // The finally block makes base.Dispose run even if disposing the container throws.
        try
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // 注意: 以下过程是 Windows 窗体设计器所必需的
    // 可以使用 Windows 窗体设计器修改它。  
    // 不要使用代码编辑器修改它。
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        Timer1 = new System.Windows.Forms.Timer(components);
        Button1 = new System.Windows.Forms.Button();
        Label1 = new System.Windows.Forms.Label();
        Button2 = new System.Windows.Forms.Button();
        TextBox1 = new System.Windows.Forms.TextBox();
        SuspendLayout();
        // 
        // Timer1
        // 
        Timer1.Interval = 1000;
        // 
        // Button1
        // 
        Button1.Dock = System.Windows.Forms.DockStyle.Bottom;
        Button1.Font = new System.Drawing.Font("宋体", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        Button1.Location = new System.Drawing.Point(0, 177);
        Button1.Name = "Button1";
        Button1.Size = new System.Drawing.Size(284, 61);
        Button1.TabIndex = 0;
        Button1.Text = "开始计时";
        Button1.UseVisualStyleBackColor = true;
        // 
        // Label1
        // 
        Label1.Dock = System.Windows.Forms.DockStyle.Top;
        Label1.Font = new System.Drawing.Font("宋体", 42f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        Label1.Location = new System.Drawing.Point(0, 0);
        Label1.Name = "Label1";
        Label1.Size = new System.Drawing.Size(284, 98);
        Label1.TabIndex = 1;
        Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Button2
        // 
        Button2.Dock = System.Windows.Forms.DockStyle.Bottom;
        Button2.Font = new System.Drawing.Font("宋体", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        Button2.Location = new System.Drawing.Point(0, 238);
        Button2.Name = "Button2";
        Button2.Size = new System.Drawing.Size(284, 24);
        Button2.TabIndex = 2;
        Button2.Text = "退出";
        Button2.UseVisualStyleBackColor = true;
        // 
        // TextBox1
        // 
        TextBox1.Location = new System.Drawing.Point(93, 130);
        TextBox1.Name = "TextBox1";
        TextBox1.Size = new System.Drawing.Size(100, 21);
        TextBox1.TabIndex = 3;
        TextBox1.Text = "720";
        TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Form1
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(284, 262);
        Controls.Add(TextBox1);
        Controls.Add(Button1);
        Controls.Add(Button2);
        Controls.Add(Label1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        Name = "Form1";
        Text = "倒计时";
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Assigning this property moves the Tick subscription from the old timer to the new one, so
    /// the assignment in InitializeComponent is what connects Timer1_Tick. Button1 and Button2 wire
    /// Click the same way.
    /// </summary>
    internal virtual System.Windows.Forms.Timer Timer1
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Timer1;
        }

        [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            global::System.EventHandler d = Timer1_Tick;
            if (_Timer1 is not null)
            {
                _Timer1.Tick -= d;
            }

            _Timer1 = value;
            if (_Timer1 is not null)
            {
                _Timer1.Tick += d;
            }
        }
    }

    internal virtual System.Windows.Forms.Button Button1
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Button1;
        }

        [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            global::System.EventHandler d = Button1_Click;
            if (_Button1 is not null)
            {
                _Button1.Click -= d;
            }

            _Button1 = value;
            if (_Button1 is not null)
            {
                _Button1.Click += d;
            }
        }
    }

    internal virtual System.Windows.Forms.Label Label1
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Label1;
        }

        [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Label1 = value;
        }
    }

    internal virtual System.Windows.Forms.Button Button2
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _Button2;
        }

        [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            global::System.EventHandler d = Button2_Click;
            if (_Button2 is not null)
            {
                _Button2.Click -= d;
            }

            _Button2 = value;
            if (_Button2 is not null)
            {
                _Button2.Click += d;
            }
        }
    }

    internal virtual System.Windows.Forms.TextBox TextBox1
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _TextBox1;
        }

        [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _TextBox1 = value;
        }
    }
    /// <summary>
    /// Elapsed seconds since the last Button1 click, incremented once per tick and compared against
    /// the text box limit.
    /// </summary>
    private long i = 0L;

    /// <summary>
    /// The sound name is marshalled as a by-reference string, and hModule is 0 because the name is
    /// a file path, not a resource.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "PlaySound", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private static extern int PlaySound([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VBByRefStr)] ref string lpszSoundName, int hModule, int dwFlags);

    /// <summary>
    /// Flag telling PlaySound that the name is a file path. With no async flag, the call waits
    /// until playback finishes.
    /// </summary>
    private const int SND_FILENAME = 0x20000;

    private const int SND_ALIAS = 0x10000;

    private const int SND_SYNC = 0x0;
    private string AppPath;

    private void Form1_Load(object sender, EventArgs e)
    {
        Timer1.Enabled = false;
        Timer1.Interval = 1000;
        // Folder used to build the path to 1.wav when the alarm fires.
        AppPath = My.MyProject.Application.Info.DirectoryPath;
    }

    /// <summary>
    /// Restores the normal window that the alarm replaced, and zeroes the count so timing starts
    /// fresh.
    /// </summary>
    private void Button1_Click(object sender, EventArgs e)
    {
        Timer1.Enabled = true;
        WindowState = FormWindowState.Normal;
        TopMost = false;
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        i = 0L;
    }

    private void Timer1_Tick(object sender, EventArgs e)
    {
        // checked makes an overflow throw instead of wrapping to a negative count.
        i = checked(i + 1L);
        Text = Conversions.ToString(i);
        string str;
        // Below a minute the minutes part is always 00. For example, i = 45 gives "00:45".
        if (i < 60L)
        {
            str = "00:" + Strings.Format(i, "00");
        }
        else
        {
            int Sec, Minute;
            // For example, i = 75 gives Sec = 15 and Minute = 1, which shows as "01:15". Minutes
            // are not capped, so i = 6000 shows "100:00".
            Sec = checked((int)unchecked(i % 60L));
            Minute = checked((int)unchecked(i / 60L));
            str = Strings.Format(Minute, "00") + ":" + Strings.Format(Sec, "00");
        }

        Label1.Text = str;
        // Val reads the leading number of the text, so "720" allows 12 minutes. Empty or
        // non-numeric text gives 0, which makes the alarm fire on the first tick.
        if (i >= Conversion.Val(TextBox1.Text))
        {
            string FileName;
            FileName = AppPath + @"\1.wav";
            // Playback is synchronous, so the window is maximized and brought to the front only
            // after the sound ends.
            _ = PlaySound(ref FileName, 0, SND_FILENAME);
            WindowState = FormWindowState.Maximized;
            TopMost = true;
            FormBorderStyle = FormBorderStyle.None;
            Button1.Text = "重新开始";
            // The timer stops only after the alarm, which leaves `i` at its final value until
            // Button1 resets it.
            Timer1.Enabled = false;
        }
    }

    private void Button2_Click(object sender, EventArgs e)
    {
        // Ends the whole application rather than just closing this form.
        ProjectData.EndApp();
    }
}
