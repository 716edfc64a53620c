/*
 * Represents one render job: the project it renders, the client it is assigned to, its status, its
 * options and a per-client failure count, all exposed as properties so the job can be written to
 * XML. The Failures string flattens the failure counts so they survive that round trip. Static
 * maps shared by every Job, keyed by client name, hold timing data: for test jobs, DoTiming starts
 * the upload clock on Uploading, records the upload duration and starts the render clock on
 * Uploaded, records the render duration on Downloading, and drops the render start on Fail. The
 * static Get and IsClientTested methods read those results.
 */
using System;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace ALS.Render
{
	#region Class Job

	public class Job
	{
		#region Fields

		private string _strProjectID;
		private string _strAssignedTo;
		private RenderStatus _Status;
		private bool _bTest;
		private RenderCommand.ProjectOptions _Options;

		#endregion

		#region Properties

		public string ProjectID
		{
			get { return _strProjectID; }
			set { _strProjectID = value; }
		}

		public string AssignedTo
		{
			get { return _strAssignedTo; }
			set { _strAssignedTo = value; }
		}

		public bool IsAssigned
		{
			// An empty string means unassigned, just as null does.
			get { return _strAssignedTo != null && _strAssignedTo.Length > 0; }
		}

		public bool IsFinished
		{
			get { return Status == RenderStatus.Rendered; }
		}

		public bool IsUploaded
		{
			get { return Status == RenderStatus.NotProcessed; }
		}

		public RenderStatus Status
		{
			get { return _Status; }
			set
			{
				_Status = value;
			}
		}

		public bool Test
		{
			get { return _bTest; }
			set { _bTest = value; }
		}

		public RenderCommand.ProjectOptions Options
		{
			get
			{
				// Created on first read from the current project ID, so the getter never returns
				// null; changing ProjectID later does not change an instance that already exists.
				if (_Options == null)
				{
					_Options = new RenderCommand.ProjectOptions(_strProjectID);
				}
				return _Options;
			}
			set { _Options = value; }
		}

		/// <summary>
		/// Maps client name to the number of failed render attempts of this job on that client.
		/// </summary>
		private ConcurrentDictionary<string, int> _RenderFaliures = new ConcurrentDictionary<string, int>();

		public string Failures
		{
			get
			{
				lock (_RenderFaliures)
				{
					// Produces alternating name and count tokens, for example {A:2, B:1} becomes
					// "A;2;B;1", in the dictionary's enumeration order.
					string s = string.Empty;
					var e = _RenderFaliures.GetEnumerator();
					while (e.MoveNext())
					{
						if (s.Length > 0)
						{
							s += ';';
						}

						s += e.Current.Key;
						s += ';';
						s += e.Current.Value;
					}
					return s;
				}
			}
			set
			{
				lock (_RenderFaliures)
				{
					_RenderFaliures.Clear();
					// Tokens are read in pairs: a token fills the empty name slot, and the next
					// one is parsed as that name's count. An empty token in a name slot leaves the
					// slot empty. A non-numeric count makes Convert.ToInt32 throw. For duplicate
					// names, TryAdd keeps the first count.
					string[] substrings = value.Split(';');
					string s = string.Empty;
					int value2 = -1;

					foreach (string i in substrings)
					{
						if (s.Length <= 0)
						{
							s = i;
						}
						else if (value2 < 0)
						{
							value2 = Convert.ToInt32(i);

							_RenderFaliures.TryAdd(s, value2);
							s = string.Empty;
							value2 = -1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Excluded from XML because it is derived from the failure map, which is already persisted
		/// through Failures.
		/// </summary>
		[XmlIgnore]
		public bool HasFaliures
		{
			get { lock (_RenderFaliures) { return _RenderFaliures.Count > 0; } }
		}

		public int IncreaseFailureCounter(string strClientName)
		{
			lock (_RenderFaliures)
			{
				if (!_RenderFaliures.ContainsKey(strClientName))
				{
					// An unseen client starts at 0 and is then incremented, so its first failure
					// returns 1.
					_RenderFaliures[strClientName] = 0;
				}
				_RenderFaliures[strClientName]++;
				return _RenderFaliures[strClientName];
			}
		}

		public int GetFailureCounter(string strClientName)
		{
			// An unknown client reads as 0 failures; this read does not take the lock.
			if (_RenderFaliures == null || !_RenderFaliures.ContainsKey(strClientName))
			{
				return 0;
			}
			return _RenderFaliures[strClientName];
		}

		/// <summary>
		/// Static, so timings belong to the client rather than to a job and outlive the job that
		/// measured them.
		/// </summary>
		private static ConcurrentDictionary<string, DateTime> _uploadStarted = new ConcurrentDictionary<string, DateTime>();
		private static ConcurrentDictionary<string, DateTime> _renderStarted = new ConcurrentDictionary<string, DateTime>();
		private static ConcurrentDictionary<string, TimeSpan> _uploadTimer = new ConcurrentDictionary<string, TimeSpan>();
		private static ConcurrentDictionary<string, TimeSpan> _renderTimer = new ConcurrentDictionary<string, TimeSpan>();

		public void DoTiming(RenderStatus status)
		{
			// Only test jobs are timed. Every key is _strAssignedTo, so this must run while the
			// job is still assigned.
			if (!_bTest)
			{
				return;
			}

			if (status == RenderStatus.Uploading)
			{
				if (!_uploadStarted.ContainsKey(_strAssignedTo))
				{
					_uploadStarted.TryAdd(_strAssignedTo, DateTime.Now);
				}
			}
			else if (status == RenderStatus.Uploaded)
			{
				DateTime dt;
				if (_uploadStarted.TryGetValue(_strAssignedTo, out dt))
				{
					// TryAdd keeps the first measured duration, so later test runs on the same
					// client do not overwrite it.
					_uploadTimer.TryAdd(_strAssignedTo, (DateTime.Now - dt));
				}
				else
				{
					IO.Log.Error("Job.DoTiming() Upload start time not found!");
				}
				if (!_renderStarted.ContainsKey(_strAssignedTo))
				{
					_renderStarted.TryAdd(_strAssignedTo, DateTime.Now);
				}
			}
			else if (status == RenderStatus.Downloading)
			{
				DateTime dt;
				// Removing the start time lets a later Uploaded start a new render clock. The
				// stored render duration still keeps its first value.
				if (_renderStarted.TryRemove(_strAssignedTo, out dt))
				{
					_renderTimer.TryAdd(_strAssignedTo, (DateTime.Now - dt));
				}
			}
			else if (status == RenderStatus.Fail)
			{
				DateTime dt;
				_renderStarted.TryRemove(_strAssignedTo, out dt);
			}
			return;
		}

		public static bool GetClientRenderSpeed(string strClientName, out TimeSpan ts)
		{
			return _renderTimer.TryGetValue(strClientName, out ts);
		}

		public static bool GetClientUploadSpeed(string strClientName, out TimeSpan ts)
		{
			return _uploadTimer.TryGetValue(strClientName, out ts);
		}

		/// <summary>
		/// Starts a client's upload clock without a job; a start time that already exists is kept.
		/// </summary>
		public static void SetClientUploadStart(string strClientName)
		{
			if (!_uploadStarted.ContainsKey(strClientName))
			{
				_uploadStarted.TryAdd(strClientName, DateTime.Now);
			}
		}

		public static bool IsClientTested(string strClientName)
		{
			// A client is tested once both an upload duration and a render duration have been
			// recorded.
			if (!_uploadTimer.ContainsKey(strClientName))
			{
				return false;
			}
			if (!_renderTimer.ContainsKey(strClientName))
			{
				return false;
			}
			return true;
		}
		#endregion
	}

	#endregion
}
