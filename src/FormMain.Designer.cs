using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic.CompilerServices;

namespace ChromeExtFuncActivationControl
{
    [DesignerGenerated]
    public class FormMain : Form
    {
        private ToolTip TT;
        private IContainer components;

        [AccessedThroughProperty("BtnMinimum")]
        private Button _BtnMinimum;

        [AccessedThroughProperty("BtnClose")]
        private Button _BtnClose;

        [AccessedThroughProperty("Timer")]
        private System.Windows.Forms.Timer _Timer;

        public FormMain()
        {
            Load += FormMain_Load;
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            SetDesktopLocation(Screen.GetWorkingArea(this).Right - Size.Width, Screen.GetWorkingArea(this).Bottom - Size.Height);
            TT = new ToolTip(components);
            TT.InitialDelay = 1000;
            TT.ReshowDelay = 1000;
            TT.AutoPopDelay = 10000;
            TT.ShowAlways = false;
            TT.SetToolTip(this.BtnMinimum, "最小化");
            TT.SetToolTip(this.BtnClose, "閉じる");
        }

        private void BtnMinimum_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetProgressState(Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.Indeterminate);                //タスクバーアイコンの進捗表示を不確定表示にする
            Timer.Enabled = false;
        }

        // フォームがコンポーネントの一覧をクリーンアップするために Dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // 以下のプロシージャは Windows フォーム デザイナーで必要です。
        // 変更するには、
        // デザイナーを使用して、
        // コード エディターは使用しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            BtnMinimum = new Button();
            BtnClose = new Button();
            Timer = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // 
            // BtnMinimum
            // 
            BtnMinimum.BackColor = SystemColors.ControlLightLight;
            BtnMinimum.BackgroundImageLayout = ImageLayout.None;
            BtnMinimum.Image = (Image)resources.GetObject("BtnMinimum.Image");
            BtnMinimum.Location = new Point(56, 1);
            BtnMinimum.Name = "BtnMinimum";
            BtnMinimum.Size = new Size(24, 24);
            BtnMinimum.TabIndex = 0;
            BtnMinimum.TabStop = false;
            BtnMinimum.UseVisualStyleBackColor = false;
            // 
            // BtnClose
            // 
            BtnClose.BackColor = SystemColors.ControlLightLight;
            BtnClose.BackgroundImageLayout = ImageLayout.None;
            BtnClose.Image = (Image)resources.GetObject("BtnClose.Image");
            BtnClose.Location = new Point(86, 1);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new Size(24, 24);
            BtnClose.TabIndex = 1;
            BtnClose.TabStop = false;
            BtnClose.UseVisualStyleBackColor = false;
            // 
            // Timer
            // 
            Timer.Enabled = true;
            // 
            // FormMain
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(112, 27);
            ControlBox = false;
            Controls.Add(BtnClose);
            Controls.Add(BtnMinimum);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(128, 66);
            Name = "FormMain";
            StartPosition = FormStartPosition.Manual;
            Text = "自動アクティブ停止中";
            ResumeLayout(false);
        }

        internal virtual Button BtnMinimum
        {
            get
            {
                return _BtnMinimum;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = BtnMinimum_Click;
                if (_BtnMinimum != null)
                {
                    _BtnMinimum.Click -= handler;
                }

                _BtnMinimum = value;
                if (_BtnMinimum != null)
                {
                    _BtnMinimum.Click += handler;
                }
            }
        }

        internal virtual Button BtnClose
        {
            get
            {
                return _BtnClose;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = BtnClose_Click;
                if (_BtnClose != null)
                {
                    _BtnClose.Click -= handler;
                }

                _BtnClose = value;
                if (_BtnClose != null)
                {
                    _BtnClose.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer Timer
        {
            get
            {
                return _Timer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Timer_Tick;
                if (_Timer != null)
                {
                    _Timer.Tick -= handler;
                }

                _Timer = value;
                if (_Timer != null)
                {
                    _Timer.Tick += handler;
                }
            }
        }
    }
}
