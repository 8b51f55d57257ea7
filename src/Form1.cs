/*
 * Runs a countdown clock: the minutes-and-seconds value in ComboBox1 is loaded into intSec, Timer1
 * subtracts one each second, and Label1 shows what is left as mm:ss. After zero it keeps counting
 * the overrun upward. On each tick the shown text is compared with up to three bell times from
 * ComboBox2, ComboBox3 and ComboBox5; a match plays a sound and turns the digits orange, and 00:00
 * turns them red. Buttons and the F12, F11 and F9 keys start, reset and ring by hand, and restyle
 * recenters the digits when the window or font size changes. Button7's caption also records
 * whether the bright or dim palette is active, so every color choice reads it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ObneTra
{
    [DesignerGenerated()]
    public class Form1 : Form
    {

        // Form は dispose を上書きしてコンポーネント一覧を消去します。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base form still disposes itself even if disposing
            // the component container throws.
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

        // 現在、Windows フォーム デザイナーで必要とされています。
        // アセンブリの変更ならデザイナーを使い変更できます。
        // この部分にある、コード エディターを使った変更は行わないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            Button4 = new Button();
            Button5 = new Button();
            Timer1 = new Timer(components);
            Label1 = new Label();
            ComboBox1 = new ComboBox();
            ComboBox2 = new ComboBox();
            ComboBox3 = new ComboBox();
            GroupBox1 = new GroupBox();
            Label5 = new Label();
            ComboBox5 = new ComboBox();
            Label4 = new Label();
            Label3 = new Label();
            Label2 = new Label();
            ComboBox4 = new ComboBox();
            Button6 = new Button();
            Button7 = new Button();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.BackColor = Color.FromArgb(32, 32, 32);
            Button1.FlatStyle = FlatStyle.Flat;
            Button1.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 128);
            Button1.ForeColor = Color.DimGray;
            Button1.Location = new Point(272, 22);
            Button1.Margin = new Padding(4);
            Button1.Name = "Button1";
            Button1.Size = new Size(116, 50);
            Button1.TabIndex = 0;
            Button1.Text = "START";
            Button1.UseVisualStyleBackColor = false;
            // 
            // Button2
            // 
            Button2.BackColor = Color.Black;
            Button2.FlatStyle = FlatStyle.Flat;
            Button2.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 128);
            Button2.ForeColor = Color.DimGray;
            Button2.Location = new Point(396, 22);
            Button2.Margin = new Padding(4);
            Button2.Name = "Button2";
            Button2.Size = new Size(116, 50);
            Button2.TabIndex = 1;
            Button2.Text = "PAUSE";
            Button2.UseVisualStyleBackColor = false;
            // 
            // Button3
            // 
            Button3.BackColor = Color.Black;
            Button3.FlatStyle = FlatStyle.Flat;
            Button3.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 128);
            Button3.ForeColor = Color.DimGray;
            Button3.Location = new Point(520, 22);
            Button3.Margin = new Padding(4);
            Button3.Name = "Button3";
            Button3.Size = new Size(116, 50);
            Button3.TabIndex = 2;
            Button3.Text = "BELL";
            Button3.UseVisualStyleBackColor = false;
            // 
            // Button4
            // 
            Button4.BackColor = Color.FromArgb(32, 32, 32);
            Button4.FlatStyle = FlatStyle.Flat;
            Button4.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 128);
            Button4.ForeColor = Color.DimGray;
            Button4.Location = new Point(148, 22);
            Button4.Margin = new Padding(4);
            Button4.Name = "Button4";
            Button4.Size = new Size(116, 50);
            Button4.TabIndex = 3;
            Button4.Text = "RESET";
            Button4.UseVisualStyleBackColor = false;
            // 
            // Button5
            // 
            Button5.BackColor = Color.Black;
            Button5.FlatStyle = FlatStyle.Flat;
            Button5.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 128);
            Button5.ForeColor = Color.DimGray;
            Button5.Location = new Point(1111, 20);
            Button5.Margin = new Padding(4);
            Button5.Name = "Button5";
            Button5.Size = new Size(116, 50);
            Button5.TabIndex = 4;
            Button5.Text = "終　了";
            Button5.UseVisualStyleBackColor = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("游ゴシック", 160.2f, FontStyle.Bold, GraphicsUnit.Point, 128);
            Label1.ForeColor = Color.FromArgb(64, 0, 0);
            Label1.Location = new Point(253, 160);
            Label1.Margin = new Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(837, 344);
            Label1.TabIndex = 5;
            Label1.Text = "00:00";
            Label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ComboBox1
            // 
            ComboBox1.BackColor = Color.Black;
            ComboBox1.FlatStyle = FlatStyle.Flat;
            ComboBox1.Font = new Font("游ゴシック", 18.0f, FontStyle.Bold, GraphicsUnit.Point, 128);
            ComboBox1.ForeColor = Color.DimGray;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Items.AddRange(new object[] { "10:00", "13:00", "15:00", "30:00", "01:00", "02:00", "03:00", "04:00", "05:00", "06:00", "07:00", "08:00", "09:00", "10:00", "11:00", "12:00", "13:00", "14:00", "15:00", "16:00", "17:00", "18:00", "19:00", "20:00", "21:00", "22:00", "23:00", "24:00", "25:00", "26:00", "27:00", "28:00", "29:00", "30:00", "31:00", "32:00", "33:00", "34:00", "35:00", "36:00", "37:00", "38:00", "39:00", "40:00", "41:00", "42:00", "43:00", "44:00", "45:00", "46:00", "47:00", "48:00", "49:00", "50:00", "51:00", "52:00", "53:00", "54:00", "55:00", "56:00", "57:00", "58:00", "59:00" });
            ComboBox1.Location = new Point(12, 23);
            ComboBox1.Margin = new Padding(4);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.RightToLeft = RightToLeft.No;
            ComboBox1.Size = new Size(124, 47);
            ComboBox1.TabIndex = 6;
            ComboBox1.Text = "10:00";
            // 
            // ComboBox2
            // 
            ComboBox2.BackColor = Color.Black;
            ComboBox2.FlatStyle = FlatStyle.Flat;
            ComboBox2.Font = new Font("MS UI Gothic", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 128);
            ComboBox2.ForeColor = Color.DimGray;
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Items.AddRange(new object[] { "なし", "0:00", "1:00", "2:00", "3:00", "4:00", "5:00", "6:00", "7:00", "8:00", "9:00", "10:00" });
            ComboBox2.Location = new Point(858, 42);
            ComboBox2.Margin = new Padding(4);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new Size(75, 25);
            ComboBox2.TabIndex = 7;
            ComboBox2.Text = "2:00";
            // 
            // ComboBox3
            // 
            ComboBox3.BackColor = Color.Black;
            ComboBox3.FlatStyle = FlatStyle.Flat;
            ComboBox3.Font = new Font("MS UI Gothic", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 128);
            ComboBox3.ForeColor = Color.DimGray;
            ComboBox3.FormattingEnabled = true;
            ComboBox3.Items.AddRange(new object[] { "なし", "0:00", "1:00", "2:00", "3:00", "4:00", "5:00", "6:00", "7:00", "8:00", "9:00", "10:00" });
            ComboBox3.Location = new Point(940, 42);
            ComboBox3.Margin = new Padding(4);
            ComboBox3.Name = "ComboBox3";
            ComboBox3.Size = new Size(76, 25);
            ComboBox3.TabIndex = 8;
            ComboBox3.Text = "1:00";
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Button7);
            GroupBox1.Controls.Add(Button6);
            GroupBox1.Controls.Add(Label5);
            GroupBox1.Controls.Add(ComboBox5);
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(ComboBox4);
            GroupBox1.Controls.Add(ComboBox3);
            GroupBox1.Controls.Add(ComboBox2);
            GroupBox1.Controls.Add(ComboBox1);
            GroupBox1.Controls.Add(Button5);
            GroupBox1.Controls.Add(Button4);
            GroupBox1.Controls.Add(Button3);
            GroupBox1.Controls.Add(Button2);
            GroupBox1.Controls.Add(Button1);
            GroupBox1.FlatStyle = FlatStyle.Flat;
            GroupBox1.ForeColor = Color.Black;
            GroupBox1.Location = new Point(29, 12);
            GroupBox1.Margin = new Padding(3, 2, 3, 2);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Padding = new Padding(3, 2, 3, 2);
            GroupBox1.Size = new Size(1241, 82);
            GroupBox1.TabIndex = 9;
            GroupBox1.TabStop = false;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.ForeColor = Color.DimGray;
            Label5.Location = new Point(1023, 17);
            Label5.Margin = new Padding(4, 0, 4, 0);
            Label5.Name = "Label5";
            Label5.Size = new Size(41, 15);
            Label5.TabIndex = 14;
            Label5.Text = "ベル３";
            // 
            // ComboBox5
            // 
            ComboBox5.BackColor = Color.Black;
            ComboBox5.FlatStyle = FlatStyle.Flat;
            ComboBox5.Font = new Font("MS UI Gothic", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 128);
            ComboBox5.ForeColor = Color.DimGray;
            ComboBox5.FormattingEnabled = true;
            ComboBox5.Items.AddRange(new object[] { "なし", "0:00", "1:00", "2:00", "3:00", "4:00", "5:00", "6:00", "7:00", "8:00", "9:00", "10:00" });
            ComboBox5.Location = new Point(1022, 42);
            ComboBox5.Margin = new Padding(4);
            ComboBox5.Name = "ComboBox5";
            ComboBox5.Size = new Size(76, 25);
            ComboBox5.TabIndex = 13;
            ComboBox5.Text = "0:00";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.ForeColor = Color.DimGray;
            Label4.Location = new Point(943, 17);
            Label4.Margin = new Padding(4, 0, 4, 0);
            Label4.Name = "Label4";
            Label4.Size = new Size(41, 15);
            Label4.TabIndex = 12;
            Label4.Text = "ベル２";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.ForeColor = Color.DimGray;
            Label3.Location = new Point(860, 17);
            Label3.Margin = new Padding(4, 0, 4, 0);
            Label3.Name = "Label3";
            Label3.Size = new Size(41, 15);
            Label3.TabIndex = 11;
            Label3.Text = "ベル１";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.ForeColor = Color.DimGray;
            Label2.Location = new Point(769, 17);
            Label2.Margin = new Padding(4, 0, 4, 0);
            Label2.Name = "Label2";
            Label2.Size = new Size(72, 15);
            Label2.TabIndex = 10;
            Label2.Text = "数字サイズ";
            // 
            // ComboBox4
            // 
            ComboBox4.BackColor = Color.Black;
            ComboBox4.FlatStyle = FlatStyle.Flat;
            ComboBox4.Font = new Font("MS UI Gothic", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 128);
            ComboBox4.ForeColor = Color.DimGray;
            ComboBox4.FormattingEnabled = true;
            ComboBox4.Items.AddRange(new object[] { "100", "125", "150", "200", "250", "300", "350", "400", "450", "500", "600", "700", "800", "900", "1000" });
            ComboBox4.Location = new Point(770, 42);
            ComboBox4.Margin = new Padding(4);
            ComboBox4.Name = "ComboBox4";
            ComboBox4.Size = new Size(76, 25);
            ComboBox4.TabIndex = 9;
            ComboBox4.Text = "150";
            // 
            // Button6
            // 
            Button6.BackColor = Color.Black;
            Button6.FlatStyle = FlatStyle.Flat;
            Button6.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 128);
            Button6.ForeColor = Color.DimGray;
            Button6.Location = new Point(644, 15);
            Button6.Margin = new Padding(4);
            Button6.Name = "Button6";
            Button6.Size = new Size(116, 26);
            Button6.TabIndex = 15;
            Button6.Text = "画面最大化";
            Button6.UseVisualStyleBackColor = false;
            // 
            // Button7
            // 
            Button7.BackColor = Color.Black;
            Button7.FlatStyle = FlatStyle.Flat;
            Button7.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 128);
            Button7.ForeColor = Color.DimGray;
            Button7.Location = new Point(644, 48);
            Button7.Margin = new Padding(4);
            Button7.Name = "Button7";
            Button7.Size = new Size(116, 27);
            Button7.TabIndex = 16;
            Button7.Text = "暗くする";
            Button7.UseVisualStyleBackColor = false;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(8.0f, 15.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            ClientSize = new Size(1305, 562);
            Controls.Add(GroupBox1);
            Controls.Add(Label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "Form1";
            Text = "DORRATO Timer";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Seconds left on the countdown. It goes negative once zero has passed, and Timer1_Tick
        /// then shows its absolute value as the overrun.
        /// </summary>
        private int intSec;
        private IContainer components;

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            // Each setter detaches the handler from the control it replaces and attaches it to the
            // new one. The designer's assignment in InitializeComponent is therefore what wires
            // the event, and swapping the control moves the subscription instead of doubling it.
            // Synchronized locks on the form instance during the swap.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(Button1_Click);
                if (_Button1 is not null)
                {
                    _Button1.Click -= value1;
                }

                _Button1 = value;
                if (_Button1 is not null)
                {
                    _Button1.Click += value1;
                }
            }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(Button2_Click);
                if (_Button2 is not null)
                {
                    _Button2.Click -= value1;
                }

                _Button2 = value;
                if (_Button2 is not null)
                {
                    _Button2.Click += value1;
                }
            }
        }

        private Button _Button3;

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(Button3_Click);
                if (_Button3 is not null)
                {
                    _Button3.Click -= value1;
                }

                _Button3 = value;
                if (_Button3 is not null)
                {
                    _Button3.Click += value1;
                }
            }
        }

        private Button _Button4;

        internal virtual Button Button4
        {
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(Button4_Click);
                if (_Button4 is not null)
                {
                    _Button4.Click -= value1;
                }

                _Button4 = value;
                if (_Button4 is not null)
                {
                    _Button4.Click += value1;
                }
            }
        }

        private Button _Button5;

        internal virtual Button Button5
        {
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(Button5_Click);
                if (_Button5 is not null)
                {
                    _Button5.Click -= value1;
                }

                _Button5 = value;
                if (_Button5 is not null)
                {
                    _Button5.Click += value1;
                }
            }
        }

        private Timer _Timer1;

        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Assigning the timer here connects Tick to Timer1_Tick. The designer creates the
                // timer inside components, so it is disposed along with the form.
                EventHandler value1 = new EventHandler(Timer1_Tick);
                if (_Timer1 is not null)
                {
                    _Timer1.Tick -= value1;
                }

                _Timer1 = value;
                if (_Timer1 is not null)
                {
                    _Timer1.Tick += value1;
                }
            }
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private ComboBox _ComboBox1;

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

        private ComboBox _ComboBox2;

        internal virtual ComboBox ComboBox2
        {
            get
            {
                return _ComboBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox2 = value;
            }
        }

        private ComboBox _ComboBox3;

        internal virtual ComboBox ComboBox3
        {
            get
            {
                return _ComboBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox3 = value;
            }
        }

        private GroupBox _GroupBox1;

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

        private ComboBox _ComboBox4;

        internal virtual ComboBox ComboBox4
        {
            get
            {
                return _ComboBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // ComboBox4 is the only combo box with a handler. The other boxes are read when
                // needed, by the reset paths and on every tick.
                EventHandler value1 = new EventHandler(ComboBox4_SelectedIndexChanged);
                if (_ComboBox4 is not null)
                {
                    _ComboBox4.SelectedIndexChanged -= value1;
                }

                _ComboBox4 = value;
                if (_ComboBox4 is not null)
                {
                    _ComboBox4.SelectedIndexChanged += value1;
                }
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private Label _Label4;

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private Label _Label3;

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private Label _Label5;

        internal virtual Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private ComboBox _ComboBox5;

        internal virtual ComboBox ComboBox5
        {
            get
            {
                return _ComboBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox5 = value;
            }
        }

        private Button _Button7;

        internal virtual Button Button7
        {
            get
            {
                return _Button7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(Button7_Click);
                if (_Button7 is not null)
                {
                    _Button7.Click -= value1;
                }

                _Button7 = value;
                if (_Button7 is not null)
                {
                    _Button7.Click += value1;
                }
            }
        }

        private Button _Button6;

        internal virtual Button Button6
        {
            get
            {
                return _Button6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(Button6_Click);
                if (_Button6 is not null)
                {
                    _Button6.Click -= value1;
                }

                _Button6 = value;
                if (_Button6 is not null)
                {
                    _Button6.Click += value1;
                }
            }
        }

        public Form1()
        {
            // Load, Resize and KeyDown are hooked before InitializeComponent. The control events
            // are wired by the property setters as InitializeComponent assigns each control.
            Load += new EventHandler(Form1_Load);
            Resize += new EventHandler(Form1_Resize);
            KeyDown += new KeyEventHandler(Form1_KeyDown);
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Label1.Text = ComboBox1.Text;
            string[] sp = Label1.Text.Split(':');
            // The designer's default of 10:00 gives 10 * 60 = 600 seconds. checked makes an
            // oversized minute count throw instead of wrapping.
            intSec = checked(Conversions.ToInteger(sp[0]) * 60);
            // Running restyle before the form is shown centers the digits from the first paint.
            restyle();
            // Button7 starts with the caption 暗くする, which marks the bright palette, so the digits
            // change from the designer's dim red to white.
            if (Button7.Text == "暗くする")
                Label1.ForeColor = Color.White;
            // KeyPreview lets the form's KeyDown see the function keys even while a button or
            // combo box has focus.
            this.KeyPreview = true;
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            restyle();
        }

        /// <summary>
        /// Centers Label1 in the form and centers GroupBox1 horizontally, 10 pixels from the top,
        /// using the form's outer Width and Height. Example: a form 1400 wide and a label 837 wide
        /// give 700 - 418.5 = 281.5, which Math.Round's default to-even rounding makes 282.
        /// </summary>
        public void restyle()
        {
            double x, y;
            double form_x = this.Width / 2d;
            double form_y = this.Height / 2d;
            double label1_x = Label1.Width / 2d;
            double label1_y = Label1.Height / 2d;
            double groupbox_x = GroupBox1.Width / 2d;
            x = form_x - label1_x;
            y = form_y - label1_y;
            Label1.Location = new Point((int)Math.Round(x), (int)Math.Round(y));
            x = form_x - groupbox_x;
            GroupBox1.Location = new Point((int)Math.Round(x), 10);
        }

        private void ComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Val reads the leading number of the text, so 150 becomes a 150-point font. Label1 is
            // AutoSize, so its size changes and restyle must run afterwards to recenter it. Text
            // with no leading digits gives 0, which the Font constructor rejects with an
            // exception.
            int size = checked((int)Math.Round(Conversion.Val(ComboBox4.Text)));
            Label1.Font = new Font("", size, FontStyle.Bold);
            restyle();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // An interval of 1000 ms gives one tick per second, so the first decrement appears one
            // second after the click.
            Timer1.Interval = 1000;
            Timer1.Start();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Pausing stops the timer but keeps intSec, so START continues from the value where it
            // stopped.
            Timer1.Stop();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            PlaySound();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            Timer1.Stop();
            Label1.Text = ComboBox1.Text;
            string[] sp = Label1.Text.Split(':');
            // The text is split at the colon into minutes and seconds. 13:30 gives 13 * 60 + 30 =
            // 810, and a bare 5 has no seconds part and gives 300. A minutes part that is not a
            // whole number makes Conversions.ToInteger throw.
            intSec = checked(Conversions.ToInteger(sp[0]) * 60 + (sp.Length > 1 ? (int)Math.Round(Conversion.Val(sp[1])) : 0));
            // The reset color follows the palette: white in bright mode, and its dim counterpart
            // (32, 32, 32) otherwise. This clears any orange or red left by a bell or by zero.
            if (Button7.Text == "暗くする")
                Label1.ForeColor = Color.White;
            else
                Label1.ForeColor = Color.FromArgb(32, 32, 32);
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Button5_Click(object sender, EventArgs e)
        {
            // Ends the whole application at once, as the Visual Basic End statement does, without
            // going through the form's normal close.
            ProjectData.EndApp();
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // The function keys repeat the buttons: F12 acts as START, F11 as RESET with the same
            // parsing and color reset, and F9 as the first bell.
            switch (e.KeyCode)
            {
                case Keys.F12:
                    {
                        Timer1.Interval = 1000;
                        Timer1.Start();
                        break;
                    }

                case Keys.F11:
                    {
                        Timer1.Stop();
                        Label1.Text = ComboBox1.Text;
                        string[] sp = Label1.Text.Split(':');
                        intSec = checked(Conversions.ToInteger(sp[0]) * 60 + (sp.Length > 1 ? (int)Math.Round(Conversion.Val(sp[1])) : 0));
                        if (Button7.Text == "暗くする")
                            Label1.ForeColor = Color.White;
                        else
                            Label1.ForeColor = Color.FromArgb(32, 32, 32);
                        break;
                    }

                case Keys.F9:
                    {
                        PlaySound();
                        break;
                    }
            }
        }

        public void PlaySound()
        {
            // Background mode returns at once and plays the sound asynchronously, so the tick or
            // click that triggers it is not held up.
            My.MyProject.Computer.Audio.Play(My.Resources.Resources.Bell, AudioPlayMode.Background);
        }

        public void PlaySound2()
        {
            // Plays the second bell resource; it is called when the ComboBox3 time matches.
            My.MyProject.Computer.Audio.Play(My.Resources.Resources.Bell2, AudioPlayMode.Background);
        }

        public void PlaySound3()
        {
            // Plays the third bell resource; it is called when the ComboBox5 time matches.
            My.MyProject.Computer.Audio.Play(My.Resources.Resources.Bell3, AudioPlayMode.Background);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The decrement comes before formatting, so starting from 600 the first tick shows
            // 09:59.
            intSec -= 1;
            if (intSec >= 0)
            {
                // Example: 125 seconds gives floor(125 / 60) = 2 and 125 % 60 = 5, shown as 02:05.
                // PadLeft only pads, so minute counts above 99 simply make the text wider.
                int min = (int)Math.Floor(intSec / 60d);
                int sec = intSec % 60;
                Label1.Text = Conversions.ToString(min).PadLeft(2, '0') + ":" + Conversions.ToString(sec).PadLeft(2, '0');
            }
            else
            {
                // Past zero the count is negated, so intSec = -75 shows 01:15 with no sign, in the
                // same format as before zero.
                int min = (int)Math.Floor((0 - intSec) / 60d);
                int sec = (0 - intSec) % 60;
                Label1.Text = Conversions.ToString(min).PadLeft(2, '0') + ":" + Conversions.ToString(sec).PadLeft(2, '0');
            }

            // Bell times are padded to five characters to match the label, so 2:00 becomes 02:00
            // and rings when two minutes remain. なし pads to a string that never matches mm:ss,
            // which turns that bell off. The intSec >= 0 test stops the same text during the
            // overrun from ringing again.
            if (Label1.Text == ComboBox2.Text.PadLeft(5, '0'))
                if (intSec >= 0)
                {
                    PlaySound();
                    if (Button7.Text == "暗くする")
                        Label1.ForeColor = Color.Orange;
                    else
                        Label1.ForeColor = Color.FromArgb(64, 32, 0);
                }

            // The three bell checks are independent, so equal times in two boxes trigger both
            // checks in the same tick.
            if (Label1.Text == ComboBox3.Text.PadLeft(5, '0'))
                if (intSec >= 0)
                {
                    PlaySound2();
                    if (Button7.Text == "暗くする")
                        Label1.ForeColor = Color.Orange;
                    else
                        Label1.ForeColor = Color.FromArgb(64, 32, 0);
                }

            if (Label1.Text == ComboBox5.Text.PadLeft(5, '0'))
                if (intSec >= 0)
                {
                    PlaySound3();
                    if (Button7.Text == "暗くする")
                        Label1.ForeColor = Color.Orange;
                    else
                        Label1.ForeColor = Color.FromArgb(64, 32, 0);
                }

            // This check runs last, so at zero red overrides the orange set by a 0:00 bell. No
            // later check runs while intSec is negative, so the red stays through the overrun
            // until a reset.
            if (Label1.Text == "00:00")
                if (Button7.Text == "暗くする")
                    Label1.ForeColor = Color.Red;
                else
                    Label1.ForeColor = Color.FromArgb(64, 0, 0);
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            // The caption records the mode. Maximizing also removes the border for a full-screen
            // look, and restoring brings back a sizable border and resets the digit size choice to
            // 150. Changing WindowState resizes the form, and the Resize handler recenters through
            // restyle.
            if (Button6.Text == "画面最大化")
            {
                WindowState = FormWindowState.Maximized;
                FormBorderStyle = FormBorderStyle.None;
                Button6.Text = "最大化解除";
            }
            else
            {
                WindowState = FormWindowState.Normal;
                FormBorderStyle = FormBorderStyle.Sizable;
                Button6.Text = "画面最大化";
                ComboBox4.Text = "150";
            }
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            // The caption 明るくする means the dim palette is active, so each dim color maps back to
            // its bright one: (32, 32, 32) to White, (64, 32, 0) to Orange and (64, 0, 0) to Red.
            // The other branch maps the other way. Separate ifs work because no color produced by
            // one test matches a later test in the same branch.
            if (Button7.Text == "明るくする")
            {
                if (Label1.ForeColor == Color.FromArgb(32, 32, 32))
                    Label1.ForeColor = Color.White;
                if (Label1.ForeColor == Color.FromArgb(64, 32, 0))
                    Label1.ForeColor = Color.Orange;
                if (Label1.ForeColor == Color.FromArgb(64, 0, 0))
                    Label1.ForeColor = Color.Red;
                Button7.Text = "暗くする";
            }
            else
            {
                // Color equality also compares how a color was made, so these tests match only
                // because every path sets the label with the same named color or the same FromArgb
                // value used here.
                if (Label1.ForeColor == Color.White)
                    Label1.ForeColor = Color.FromArgb(32, 32, 32);
                if (Label1.ForeColor == Color.Orange)
                    Label1.ForeColor = Color.FromArgb(64, 32, 0);
                if (Label1.ForeColor == Color.Red)
                    Label1.ForeColor = Color.FromArgb(64, 0, 0);
                Button7.Text = "明るくする";
            }
        }
    }
}
