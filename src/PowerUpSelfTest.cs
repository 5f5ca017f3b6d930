/*
 * A startup splash form runs a fast power-up self test on the ISelfTest passed in, showing
 * software and DSP or FPGA versions, each individual test's name and PASS/FAIL, and a progress
 * bar. On Load it subscribes to the test's three events and calls Perform. Each handler stores its
 * value in a field and marshals the label update through Invoke when raised off the UI thread. The
 * final result shows PASS or FAIL in the heading and starts a 3-second timer whose handler closes
 * the form. FormClosed then unsubscribes the handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using SolriFen.TablesDialogsComponents.DialogItems;
using System.Timers;
using AC_EventLog;

namespace SolriFen
{
    public class PowerUpSelfTest : Form
    {
        private ISelfTest selfTest = null;
        /// <summary>
        /// Written by both the individual and final result handlers just before the UI update reads
        /// it, so each update shows the most recently received result.
        /// </summary>
        MTEnum.CalStatus testResult = MTEnum.CalStatus.PASS;

        string selfTestInProgress = "Self Test In Progress...";
        string selfTestCompleted = "Self Test Completed: ";

        string testName = "";

        private System.Timers.Timer Timer
        {
            get { return timer; }
            set { timer = value; }
        }
        private ISelfTest SelfTest
        {
            get { return selfTest; }
            set { selfTest = value; }
        }
        /// <summary>
        /// Created only by the two parameterised constructors; UpdateFinalTestStatus and
        /// timer_Elapsed rely on it being set.
        /// </summary>
        System.Timers.Timer timer = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// SetBackground runs before the version text is appended, so on a non-zero instrument type
        /// the DSP label reads "Fpga Version: " followed by dspVersion. The timer is created here
        /// but not started until the final result arrives.
        /// </summary>
        public PowerUpSelfTest(ISelfTest selfTest, String swVersion, String dspVersion)
        {
            InitializeComponent();
            SetBackground();
            this.ControlBox = false;

            System.Drawing.Font selfTestFont = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            selfTestLBL.Font = selfTestFont;
            softwareVersionLbl.Text += " " + swVersion;
            dspVersionLbl.Font = selfTestFont;
            dspVersionLbl.Text += " "+ dspVersion;

            SelfTest = selfTest;
            // Shows the first test name before any individual result is reported.
            tstNameLbl.Text = DiagnosticConstants.SelfTestString[0];
            
            Timer = new System.Timers.Timer(3000);
            Timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
        }

        /// <summary>
        /// Same as the other constructor, except dspVersionLabel replaces the label prefix,
        /// overriding whatever SetBackground or the designer wrote.
        /// </summary>
        public PowerUpSelfTest(ISelfTest selfTest, String swVersion, String dspVersion, String dspVersionLabel)
        {
            InitializeComponent();
            SetBackground();
            this.ControlBox = false;

            System.Drawing.Font selfTestFont = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            selfTestLBL.Font = selfTestFont;
            softwareVersionLbl.Text += " " + swVersion;
            dspVersionLbl.Font = selfTestFont;
            dspVersionLbl.Text = dspVersionLabel;
            dspVersionLbl.Text += " " + dspVersion;

            SelfTest = selfTest;
            tstNameLbl.Text = DiagnosticConstants.SelfTestString[0];

            Timer = new System.Timers.Timer(3000);
            Timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
        }

        /// <summary>
        /// InitializeComponent has already assigned a background image, so BackgroundImage is
        /// non-null when the client size is taken from it for either instrument type.
        /// </summary>
        private void SetBackground()
        {
            if (Properties.Settings.Default.InstrumentType != 0)
            {
                this.BackgroundImage = SolriFen.Properties.Resources.No_Version_NI_Splash;
                this.BackgroundImageLayout = ImageLayout.Center;
                this.dspVersionLbl.Text = "Fpga Version: ";
                this.Text = "NI-VNA PowerUpSelfTest";
            }
            this.ClientSize = this.BackgroundImage.Size;
        }
        /// <summary>
        /// With no self test and no timer, Load does nothing and the form only shows the designer
        /// layout.
        /// </summary>
        public PowerUpSelfTest()
        {
            InitializeComponent();
        }

        void selfTest_FinalSelfTestResultEvent(object sender, OneParamEventArg<MTEnum.CalStatus> e)
        {
            testResult = e.Arg1;
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(UpdateFinalTestStatus));
            }
            else
            {
                UpdateFinalTestStatus();
            }
        }

        /// <summary>
        /// Hides the per-test labels and enlarges the heading. Any result other than FAIL is shown
        /// as PASS. It then starts the 3-second close timer.
        /// </summary>
        private void UpdateFinalTestStatus()
        {
            rsltLabel.Visible = false;
            tstNameLbl.Visible = false;

            Font selfTestFont = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            selfTestLBL.Font = selfTestFont;
            if (testResult == MTEnum.CalStatus.FAIL)
            {
                selfTestLBL.ForeColor = Color.Red;
                selfTestLBL.Text = selfTestCompleted + " FAIL";
            }
            else
            {
                selfTestLBL.ForeColor = Color.Green;
                selfTestLBL.Text = selfTestCompleted + " PASS";
            }
            Timer.Start();
        }

        /// <summary>
        /// System.Timers.Timer repeats by default, so stopping it first makes the close happen
        /// once. Close must run on the UI thread, hence the Invoke.
        /// </summary>
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Timer.Stop();
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(Close));
            }
            else
            {
                Close();
            }
        }

        private void UpdateTestStatus()
        {
            tstNameLbl.Text = testName;
            if (testResult == MTEnum.CalStatus.FAIL)
            {
                rsltLabel.ForeColor = Color.Red;
                rsltLabel.Text = "FAIL";
            }
            else
            {
                rsltLabel.ForeColor = Color.Green;
                rsltLabel.Text = "PASS";
            }
        }

        /// <summary>
        /// The TestName enum value is used as an index into SelfTestString. An out-of-range index,
        /// or an exception from the Invoke, is logged and that status update is skipped.
        /// </summary>
        void selfTest_IndividualTestStatusEvent(object sender, SelfTestEventArgs e)
        {
            try
            {
                testName = DiagnosticConstants.SelfTestString[(int)e.TestName];
                testResult = e.TestResult;
                if (InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(UpdateTestStatus));
                }
                else
                {
                    UpdateTestStatus();
                }
            }
            catch (Exception ex)
            {
                ManagedEventLog.GetInstance().WriteInfoToCajaNueva("Update power-on self test status failed. " + ex.Message);
            }
        }

        /// <summary>
        /// CS_NOCLOSE disables the window's close command, complementing ControlBox = false. The
        /// class style is assigned, not OR-ed, so any base class styles are replaced by these two.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int CS_NOCLOSE = 0x200;
                const int CS_DBLCLKS = 0x8;
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = CS_NOCLOSE | CS_DBLCLKS;
                return cp;
            }
        }

        /// <summary>
        /// Handlers are attached before Perform so no event is missed if Perform raises them before
        /// returning.
        /// </summary>
        private void PowerUpSelfTest_Load(object sender, EventArgs e)
        {
            if (selfTest != null)
            {
                rsltLabel.Visible = true;
                tstNameLbl.Visible = true;
                selfTestLBL.ForeColor = Color.Black;
                selfTestLBL.Text = selfTestInProgress;
                selfTest.IndividualTestStatusEvent += selfTest_IndividualTestStatusEvent;
                selfTest.FinalSelfTestResultEvent += selfTest_FinalSelfTestResultEvent;
                selfTest.PwrUpPercentageCompleteChangeEvent += selfTest_PwrUpPercentageCompleteChangeEvent;
                selfTest.Perform(MTEnum.SelfTestType.Fast);
            }
        }

        void selfTest_PwrUpPercentageCompleteChangeEvent(object sender, OneParamEventArg<float> e)
        {
            // Convert.ToInt16 rounds to the nearest integer, with ties going to the even value:
            // for example 43.6 becomes 44 and 42.5 becomes 42.
            short percentage = Convert.ToInt16(e.Arg1);
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { smoothProgressBar.Percentage = percentage; }));
            }
            else
            {
                smoothProgressBar.Percentage = percentage;
            }
        }

        /// <summary>
        /// Detaching stops later events from the self test object from reaching this closed form.
        /// </summary>
        private void PowerUpSelfTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (selfTest != null)
            {
                selfTest.IndividualTestStatusEvent -= selfTest_IndividualTestStatusEvent;
                selfTest.FinalSelfTestResultEvent -= selfTest_FinalSelfTestResultEvent;
                selfTest.PwrUpPercentageCompleteChangeEvent -= selfTest_PwrUpPercentageCompleteChangeEvent;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.selfTestLBL = new System.Windows.Forms.Label();
            this.tstNameLbl = new System.Windows.Forms.Label();
            this.rsltLabel = new System.Windows.Forms.Label();
            this.softwareVersionLbl = new System.Windows.Forms.Label();
            this.dspVersionLbl = new System.Windows.Forms.Label();
            this.smoothProgressBar = new SolriFen.TablesDialogsComponents.DialogItems.SmoothProgressBar();
            this.SuspendLayout();
            // 
            // selfTestLBL
            // 
            this.selfTestLBL.AutoSize = true;
            this.selfTestLBL.BackColor = System.Drawing.Color.Transparent;
            this.selfTestLBL.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selfTestLBL.ForeColor = System.Drawing.Color.RosyBrown;
            this.selfTestLBL.Location = new System.Drawing.Point(28, 63);
            this.selfTestLBL.Name = "selfTestLBL";
            this.selfTestLBL.Size = new System.Drawing.Size(235, 18);
            this.selfTestLBL.TabIndex = 1;
            this.selfTestLBL.Text = "Power Up SelfTest in Progress";
            // 
            // tstNameLbl
            // 
            this.tstNameLbl.AutoSize = true;
            this.tstNameLbl.BackColor = System.Drawing.Color.Transparent;
            this.tstNameLbl.ForeColor = System.Drawing.Color.RosyBrown;
            this.tstNameLbl.Location = new System.Drawing.Point(28, 186);
            this.tstNameLbl.Name = "tstNameLbl";
            this.tstNameLbl.Size = new System.Drawing.Size(56, 13);
            this.tstNameLbl.TabIndex = 2;
            this.tstNameLbl.Text = "TestName";
            // 
            // rsltLabel
            // 
            this.rsltLabel.AutoSize = true;
            this.rsltLabel.BackColor = System.Drawing.Color.Transparent;
            this.rsltLabel.Location = new System.Drawing.Point(188, 186);
            this.rsltLabel.Name = "rsltLabel";
            this.rsltLabel.Size = new System.Drawing.Size(35, 13);
            this.rsltLabel.TabIndex = 3;
            this.rsltLabel.Text = "PASS";
            // 
            // softwareVersionLbl
            // 
            this.softwareVersionLbl.AutoSize = true;
            this.softwareVersionLbl.BackColor = System.Drawing.Color.Transparent;
            this.softwareVersionLbl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.softwareVersionLbl.ForeColor = System.Drawing.Color.RosyBrown;
            this.softwareVersionLbl.Location = new System.Drawing.Point(28, 9);
            this.softwareVersionLbl.Name = "softwareVersionLbl";
            this.softwareVersionLbl.Size = new System.Drawing.Size(94, 16);
            this.softwareVersionLbl.TabIndex = 4;
            this.softwareVersionLbl.Text = "PC Version  : ";
            // 
            // dspVersionLbl
            // 
            this.dspVersionLbl.AutoSize = true;
            this.dspVersionLbl.BackColor = System.Drawing.Color.Transparent;
            this.dspVersionLbl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspVersionLbl.ForeColor = System.Drawing.Color.RosyBrown;
            this.dspVersionLbl.Location = new System.Drawing.Point(28, 38);
            this.dspVersionLbl.Name = "dspVersionLbl";
            this.dspVersionLbl.Size = new System.Drawing.Size(95, 16);
            this.dspVersionLbl.TabIndex = 5;
            this.dspVersionLbl.Text = "DSP Version: ";
            // 
            // smoothProgressBar
            // 
            this.smoothProgressBar.FontColor = System.Drawing.Color.Black;
            this.smoothProgressBar.GradColor = SolriFen.TablesDialogsComponents.DialogItems.SmoothProgressBar.GradientColor.Custom;
            this.smoothProgressBar.GradientBottom = System.Drawing.Color.DarkBlue;
            this.smoothProgressBar.GradientTop = System.Drawing.Color.AliceBlue;
            this.smoothProgressBar.Location = new System.Drawing.Point(31, 202);
            this.smoothProgressBar.Name = "smoothProgressBar";
            this.smoothProgressBar.Percentage = 0;
            this.smoothProgressBar.ProgressStyle = SolriFen.TablesDialogsComponents.DialogItems.SmoothProgressBar.ProgressBarStyles.Gradient;
            this.smoothProgressBar.ShowText = true;
            this.smoothProgressBar.Size = new System.Drawing.Size(225, 23);
            this.smoothProgressBar.TabIndex = 0;
            this.smoothProgressBar.TxtLocation = SolriFen.TablesDialogsComponents.DialogItems.SmoothProgressBar.TextLocation.Center;
            // 
            // PowerUpSelfTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = SolriFen.Properties.Resources.No_Version_NI_Splash;
            this.ClientSize = new System.Drawing.Size(292, 241);
            this.Controls.Add(this.dspVersionLbl);
            this.Controls.Add(this.softwareVersionLbl);
            this.Controls.Add(this.rsltLabel);
            this.Controls.Add(this.tstNameLbl);
            this.Controls.Add(this.selfTestLBL);
            this.Controls.Add(this.smoothProgressBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PowerUpSelfTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VectorStar PowerUpSelfTest";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PowerUpSelfTest_FormClosed);
            this.Load += new System.EventHandler(this.PowerUpSelfTest_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Created in InitializeComponent; the constructors and handlers modify them only after it
        /// has run.
        /// </summary>
        private SolriFen.TablesDialogsComponents.DialogItems.SmoothProgressBar smoothProgressBar;
        private Label selfTestLBL;
        private Label tstNameLbl;
        private Label rsltLabel;
        private Label softwareVersionLbl;
        private Label dspVersionLbl;
    }
}
