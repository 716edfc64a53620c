using System;
using System.Windows.Forms;
using System.Threading;
using BrileVan;
using ALS.Forms;

namespace ALS.IO
{
	/// <summary>
	/// Summary description for Progress.
	/// </summary>
	public class Progress 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Progress()
		{
			
		}

		public class Args : EventArgs
		{
			private string _strMessage;
			private string _strSpeed;
			private double _dPercent;

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="strMessage">string</param>
			/// <param name="strSpeed">string</param>
			/// <param name="dPercent">double</param>
			public Args(string strMessage, string strSpeed, double dPercent)
			{
				_strMessage = strMessage;
				_strSpeed = strSpeed;
				_dPercent = dPercent;
			}

			public string Message
			{
				get{return _strMessage;}
			}

			public string Speed
			{
				get{return _strSpeed;}
			}

			public double Percent
			{
				get{return _dPercent;}
			}			 
		}


		/// <summary>
		/// Abstract base class for data holders
		/// </summary>
		public abstract class Data : iData
		{			
			protected bool _bStart;
			protected DateTime _Start;

			protected bool _bEnd;
			protected DateTime _End;			

			protected System.Windows.Forms.ProgressBar _pBar;
			protected ProgressForm _pForm;

			protected Thread _formThread;

			protected bool _stopRequested = false;

			public abstract string GetSpeedString();

			public virtual string GetPercent()
			{
				return string.Empty;
			}

			public void Start()
			{
				_Start = DateTime.Now;
				_bStart = true;
			}

			public void End()
			{
				_End = DateTime.Now;
				_bEnd = true;
			}

			public bool StopRequested 
			{
				get{return _stopRequested;}
				set{_stopRequested = value;}
			}

			protected TimeSpan Time
			{
				get{
                    // Before Start() the elapsed time is zero; after End() it is frozen at End
                    // minus Start, otherwise it keeps growing.
                    if (!_bStart)
                    {
                        return new TimeSpan(0);
                    }
                    else
                    {
						if(!_bEnd)
						{
							return (DateTime.Now - _Start);
						}
						else
						{
							return (_End - _Start);
						}					
                    }
					
				}
			}

			public string GetTimeString()
			{
				// Formats the elapsed time as a time of day, so minutes wrap after an hour; for
				// example 1 h 5 min 3 s shows as "05:03".
				DateTime time = new DateTime(this.Time.Ticks);
				string strTime = time.ToString("mm:ss");
				return strTime;
			}

			public System.Windows.Forms.ProgressBar ProgressBar
			{
				get{return _pBar;}
				set{_pBar = value;}
			}

			public ProgressForm Window
			{
				get{return _pForm;}
				// Setting the window also takes over its progress bar, so a null value throws
				// here.
				set{
					_pForm = value;
                    this.ProgressBar = value.ProgressBar;
				}
			}
		}

		/// <summary>
		/// Holds data for sending files
		/// </summary>
		public class SendFilesData : Data
		{
			 private long _lTotalDataSize;
			 private long _lSentData;
			string _strUpload = "uploaded"; // default value

			/// <summary>
			/// Constructor
			/// </summary>
			public SendFilesData() : base() 
			{
				// Replaces the English default with the localized dialog string.
				this._strUpload = JaldaraXP.GetDlgString(7056); // uploaded				
			}

			/// <summary>
			/// Replaces form caption with new text
			/// </summary>
            /// <param name="text">New text</param>
			public void UpdateWindowText(string text)
			{
				if(this._pForm != null)
				{
					_pForm.Text = text;
				}
			}


			/// <summary>
			/// Updates the position of the progressbar
			/// </summary>
			private void UpdateProgress(string strPercent, string strSpeed, double dPercent)
			{				
				// Assigns the raw percentage first, which throws if it falls outside the bar's
				// Minimum..Maximum range before the rescaled value is applied.
				this._pBar.Value = Convert.ToInt32(dPercent);

				// Caption reads as percent, the localized "uploaded" text and the speed, for
				// example "42.5 % uploaded( 1.2 KBytes/sec )".
				this._pForm.Text = strPercent + " " + this._strUpload + "( " + strSpeed + " )";

               
                int length = _pBar.Maximum - _pBar.Minimum;
                // Rescales the percentage onto the bar's range, overwriting the value set above;
                // for example Minimum 0, Maximum 200 and 37.5 % give 75.
                _pBar.Value = Convert.ToInt32(length * (dPercent/100));
				_pBar.Refresh();	
			}


			/// <summary>
			/// Gets/sets Total Data Size
			/// </summary>
			public long TotalDataSize
			{
				get{return this._lTotalDataSize;}
				set{this._lTotalDataSize = value;}
			}

			/// <summary>
			/// Gets/sets Sent Data size
			/// </summary>
			public long SentData
			{
				get{return this._lSentData;}
				set
				{ 
					_lSentData = value;
					// Without a bar nothing is shown, but the sent amount is still stored.
					if(null != _pBar)
					{
						// triggers calculations
						this._pBar.BeginInvoke(new UpdateProgressDelegate(this.UpdateProgress), this.GetPercent(), this.GetSpeedString(), this.Percent);
					}
				}
			}

			/// <summary>
			/// Gets the completion value
			/// </summary>
			public double Percent
			{			
				get
				{
					double dPercent = 0;
					// A total of zero or less leaves the percentage at 0 rather than dividing by
					// zero.
					if(this._lTotalDataSize > 0)
					{
						dPercent = (Convert.ToDouble(this._lSentData)/Convert.ToDouble(this._lTotalDataSize));
					}

					return (dPercent * 100);					
				}
			}

			public override string GetPercent()
			{
				return string.Format("{0:0.##} %", this.Percent);
			}

			/// <summary>
			/// Gets the Upload Speed in Bytes
			/// </summary>
			private double Speed
			{
				get
				{					
					// Elapsed time is truncated to whole seconds, so speed stays 0 during the
					// first second instead of dividing by zero.
					int seconds = (int)this.Time.TotalSeconds;
					double speed = 0;
					if(seconds > 0)
					{
						speed = Convert.ToDouble(this._lSentData)/Convert.ToDouble(seconds);
					}

					return speed;
				}
			}


			/// <summary>
			/// Gets the Upload Speed in human lang
			/// </summary>
			/// <returns>string</returns>
			public override string GetSpeedString()
			{
				double speed = this.Speed;

				// Scales by 1024 per step; for example 3,145,728 bytes/sec becomes "3 MBytes/sec".
				if(speed < 1024)
				{
					return string.Format("{0:0.##} Bytes/sec", speed);
				}

				speed /= 1024;
				if(speed < 1024)
				{					
					return string.Format("{0:0.##} KBytes/sec", speed);
				}

				speed /= 1024;
				return string.Format("{0:0.##} MBytes/sec", speed);
			}

			private delegate void UpdateProgressDelegate(string strPercent, string strSpeed, double dPercent);
		}

		/// <summary>
		/// Holds data for sending projects
		/// </summary>
		public class SendProjectData : Data
		{
			private string _strProjectID;			

			public string ProjectID
			{
				get{return this._strProjectID;}
				set{this._strProjectID = value;}
			}

			private SendFilesData _filesData;
			public SendFilesData FilesData
			{
				get
				{
					// Created on first access, so percent and speed for a project always come from
					// this one files holder.
					if(null == this._filesData)
					{
						this._filesData = new SendFilesData();
					}

					return this._filesData;
				}
			}

			public override string GetPercent()
			{
				return this.FilesData.GetPercent();
			}

			public override string GetSpeedString()
			{
				return this.FilesData.GetSpeedString();
			}
		}

		/// <summary>
		/// Interface that only defines GetPercent procedure
		/// that's all what we need right now 
		/// </summary>
		private interface iData
		{
			string GetPercent();
		}
	}
}
