using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrideNia
{
	public class BaseForm : Form
	{
		private DialogResult dialogResult;
		private bool m_IsClosed;
		private System.ComponentModel.Container components;
		public bool IsClosed{get{return m_IsClosed;}}

		private System.Windows.Forms.Timer loadTimer = new System.Windows.Forms.Timer();
		private System.Windows.Forms.Timer closingTimer = new System.Windows.Forms.Timer();
		//Opacity the Form fades up to (between 0 and 1)
		protected double m_MaxOpacity = 1; 
		public bool EffectEnabled = true;
		private static int Interval = 25;
		public static bool GlobalEffectsEnabled = true;
		private int m_SpeedFactor = 4;//0 is the slowest
		private double minAlphaoffset = .05;
		private double alphaoffset = .05; //animation speed
		private int maxInterval = 45; //slowest speed
		private int minInterval = 15; //fasted speed
		private int maxSpeedFactor=4;
		private int speedFactorsUnderMinimumInterval=1;
		public int SpeedFactor
		{
			get{return m_SpeedFactor;}
			set
			{
				if (value<0)
				{
					value = 0;
				}
				if (value>maxSpeedFactor)
				{
					value=maxSpeedFactor;
				}
				m_SpeedFactor = value;
				computeInterval();
			}
		}
		public BaseForm()
		{
			InitializeComponent();
			computeInterval();
			//subscribe to the connecting events for the timers
			loadTimer.Tick += new EventHandler(FadeInTimer);
			closingTimer.Tick += new EventHandler(FadeOutTimer);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BaseForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);

			this.ClientSize = new System.Drawing.Size(292,266);
			this.DoubleBuffered = true;
			this.Name = "BaseForm";
			this.Opacity = 0;
			Load += new EventHandler(this.BaseForm_Load);
			Closed += new EventHandler(this.BaseForm_Closed);
			Closing += new System.ComponentModel.CancelEventHandler(this.BaseForm_Closing);
			this.ResumeLayout(false);

		}
		#endregion
		public virtual void BaseForm_Load(object sender, EventArgs e)				
		{
			m_IsClosed = false;
			this.Opacity = (EffectEnabled && GlobalEffectsEnabled) ? 0 : m_MaxOpacity;//If the entire fade animation is supposed to be disabled
			if (!this.DesignMode && EffectEnabled && GlobalEffectsEnabled)//start timer
			{
				loadTimer.Interval = Interval;
				loadTimer.Start();
			}
		}
		private void FadeInTimer(Object myObject, EventArgs myEventArgs) 
		{		
			Opacity += alphaoffset;
			
			if (Opacity>=m_MaxOpacity)
			{
				loadTimer.Stop();
			}
		}
		public virtual void BaseForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)				
		{
			// Kept so the fade-out's own Close call can restore the result chosen for the
			// cancelled close.
			dialogResult= DialogResult;
			// Close requests during either fade are refused.
			if (loadTimer.Enabled||closingTimer.Enabled)
			{
				e.Cancel = true;
			}
			else if ((EffectEnabled && GlobalEffectsEnabled)&&Opacity>0)
			{
				// The first close is cancelled so the fade-out can run. FadeOutTimer closes again
				// at zero opacity, and that close passes because no timer runs.
				e.Cancel = true;
				closingTimer.Interval = Interval;
				closingTimer.Start();
			}
		}
		private void FadeOutTimer(Object myObject, EventArgs myEventArgs) 
		{		
			Opacity -= alphaoffset;
			if (Opacity<=0)
			{
				closingTimer.Stop();
				this.DialogResult = dialogResult;
				this.Close();
			}
		}
		private void BaseForm_Closed(object sender, System.EventArgs e)	
		{
			m_IsClosed=true;
		}
		/// <summary>
		/// With the default limits m is (45-15)/(4-1) = 10. Factor 0 gives 45 ms and factor 4 would
		/// give 5 ms before the raise.
		/// </summary>
		private void computeInterval()
		{
			//Calculate the speed from what SpeedFactor is set to
			int m = (maxInterval-minInterval)/(maxSpeedFactor-speedFactorsUnderMinimumInterval);
			int i = maxInterval-(m*SpeedFactor);
			alphaoffset = minAlphaoffset;
			// Intervals under the minimum are raised by steps of m, and each step doubles the
			// opacity change instead. So factor 4 gives 15 ms at 0.1 per tick.
			while(i<minInterval)
			{
				i+=m;
				alphaoffset*=2;
			}
			// Interval is static, so the last window to compute it sets the tick rate for every
			// window's next fade.
			Interval = i;
		}
	}
}
