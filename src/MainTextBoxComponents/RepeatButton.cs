/*
 * Makes a toolbar button that keeps clicking while the mouse is held on it. MouseDown starts a
 * timer, and each tick calls PerformClick while the button is still held. The shared clickOnce
 * flag lets OnClick drop the ordinary click that arrives on release once repeats have fired.
 * Releasing the mouse stops the timer; leaving the button only stops further repeats.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolriFen.MainTextBoxComponents
{
    /// <summary>
    /// Summary description for RepeatButton.
    /// </summary>
    public class RepeatButton : System.Windows.Forms.ToolStripButton
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private bool mouseDown = false;
        private bool clickOnce = false;
        /// <summary>
        /// One timer drives both the initial pause and the repeat rate by changing its Interval.
        /// </summary>
        private Timer timer;
        private int initialDelay = 100;
        private int repeatDelay = 50;
        private bool rotateText = false;

        public bool RotateText
        {
            get
            {
                return rotateText;
            }
            set
            {
                rotateText = value;
            }
        }

        public int InitialDelay 
        {
            get 
            {
                return initialDelay;
            }
            set 
            {
                // Values below the floor are raised rather than rejected, so setting 30 stores
                // 100.
                if (value < 100)
                    value = 100;

                initialDelay = value;
            }
        }

        public int RepeatDelay 
        {
            get 
            {
                return repeatDelay;
            }
            set 
            {
                // Setting 20 stores 50, so repeats come no faster than every 50 ms.
                if (value < 50)
                    value = 50;

                repeatDelay = value;
            }
        }

        public RepeatButton()
        {
            this.MouseUp += new MouseEventHandler(RepeatButton_MouseUp);
            this.MouseDown += new MouseEventHandler(RepeatButton_MouseDown);
            timer = new Timer();
            timer.Enabled = false;
            timer.Tick += new EventHandler(timer_Tick);
            
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void OnClick(EventArgs e)
        {
            // Repeat clicks pass because mouseDown is true. After at least one repeat, the release
            // click is dropped because clickOnce is true and mouseDown is false. A quick press
            // with no tick passes because clickOnce stays false.
            if (!clickOnce || mouseDown)
                base.OnClick (e);
        }

        private void RepeatButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Each new press starts with no repeats recorded, so a later short press still
            // produces its normal click.
            clickOnce = false;
            timer.Interval = initialDelay;
            timer.Enabled = true;
            mouseDown = true;
        }

        private void RepeatButton_MouseUp(object sender, MouseEventArgs e)
        {
            timer.Enabled = false;
            mouseDown = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Only the first tick waits InitialDelay. With the defaults 100 and 50, repeat clicks
            // come at about 100, 150, 200 ms and so on.
            timer.Interval = repeatDelay;
            
            if (mouseDown)
            {
                clickOnce = true;
                this.PerformClick();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave (e);
            // Clearing the flag stops repeat clicks, because each tick checks mouseDown, but the
            // timer itself keeps running.
            mouseDown = false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
