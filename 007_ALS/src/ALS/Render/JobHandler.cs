/*
 * Manages the render job queue keyed by project ID, a map from each client to its current job, and
 * a jobs.xml copy of the queue in the working folder. AssignJob chooses work for a requesting
 * client. An untested client is given a test job first. A client holds back when at least as many
 * free faster clients exist as there are available jobs, unless one of those jobs has failures.
 * Otherwise a job this client has failed fewer than three times is preferred, then an untried one.
 * UpdateStatus feeds client reports back, counting failures and releasing failed or rendered jobs.
 * The constructor restores saved jobs and their assignments, and AddJob and DeleteJob rewrite the
 * file after each change.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace ALS.Render
{
	class JobHandler
	{
		#region Fields

		/// <summary>
		/// Keyed by project ID; the dictionary instance is also the lock for queue scans and file
		/// I/O.
		/// </summary>
		ConcurrentDictionary<string, Job> _JobQueue;

		/// <summary>
		/// Client name to its single current job; locked on itself, and kept consistent with
		/// Job.AssignedTo by AssignJobToClient and UnassignJobFromClient.
		/// </summary>
		ConcurrentDictionary<string, Job> _ClientJob;

		ClientList _Clients;

		string _strWorkingFolder;

		#endregion

		#region static

		/// <summary>
		/// Static, so job selection is serialized across all handlers and two clients cannot pick
		/// the same free job at the same time.
		/// </summary>
		private static object _AssignJobLock = new object();

		#endregion

		public JobHandler(string strWorkingFolder, ClientList clients)
		{
			_Clients = clients;
			_strWorkingFolder = strWorkingFolder;
			_JobQueue = new ConcurrentDictionary<string, Job>();
			_ClientJob = new ConcurrentDictionary<string, Job>();

			// A load failure is only logged; the handler still starts.
			if (!LoadJobs())
			{
				IO.Log.Error("JobHandler: Loading jobs failed!");
			}
		}

		// is a job assigned
		public bool IsJobAssigned(string strClientName, out Job job)
		{
			lock (_ClientJob)
			{
				if (!_ClientJob.ContainsKey(strClientName))
				{
					job = null;
					return false;
				}
				job = _ClientJob[strClientName];
			}
			return true;
		}

		// assign a job to a client
		private void AssignJobToClient(string strClientName, Job job)
		{
			lock (_ClientJob)
			{
				// Releases any different previous job for this client; the job's status is forced to
				// Rendering.
				Job oldJob;
				if (_ClientJob.TryGetValue(strClientName, out oldJob) && oldJob != job)
				{
					// This re-enters the _ClientJob lock already held, which Monitor allows. The
					// old job returns to NeedRendering so another client can pick it.
					UnassignJobFromClient(strClientName);
				}
				_ClientJob[strClientName] = job;
				job.AssignedTo = strClientName;
				job.Status = RenderStatus.Rendering;
				IO.Log.Warning("The job( " + job.ProjectID + " ) is assigned to ( " + strClientName + " )!", IO.Log.Level.Normal);
			}
		}

		// unassign job form a client
		private void UnassignJobFromClient(string strClientName)
		{
			Job job;
			lock (_ClientJob)
			{
				if (_ClientJob.TryRemove(strClientName, out job))
				{
					IO.Log.Warning("The job( " + job.ProjectID + " ) is unassigned from ( " + strClientName + " )!", IO.Log.Level.Normal);
					job.AssignedTo = string.Empty;
					// Rendered jobs keep their status so they are collected as finished; any other
					// status goes back to NeedRendering so the job can be picked again.
					if (job.Status != RenderStatus.Rendered)
					{
						job.Status = RenderStatus.NeedRendering;
					}
				}
			}
		}

		#region Public functions to manage the job queue

		public void AddJob(Job newJob)
		{
			if (newJob.ProjectID.Length < 1)
			{
				IO.Log.Error("JobHandler.AddJob: Unknown project ID");

				return;
			}
			lock (_JobQueue)
			{
				if (_JobQueue == null)
				{
					_JobQueue = new ConcurrentDictionary<string, Job>();
				}
				// A duplicate ID is rejected and the queued job is left unchanged.
				if (_JobQueue.ContainsKey(newJob.ProjectID))
				{
					IO.Log.Error("JobHandler.AddJob: The Project already in the list: " + newJob.ProjectID);
					return;
				}
				if (IO.Log.Enabled(IO.Log.Level.Debug))
				{
					IO.Log.Warning("New job in job queque: " + newJob.ProjectID.ToString(), IO.Log.Level.Debug);
				}
				_JobQueue[newJob.ProjectID] = newJob;
			}
			// Called after the lock is released; SaveJobs takes the same lock itself.
			SaveJobs();
		}

		public bool DeleteJob(string strJobID)
		{
			lock (_JobQueue)
			{
				if (_JobQueue == null)
				{
					return false;
				}
				if (!_JobQueue.ContainsKey(strJobID))
				{
					IO.Log.Error("JobHandler.DeleteJob: Job not found: " + strJobID);
					return false;
				}
				Job job;
				_JobQueue.TryRemove(strJobID, out job);
			}
			SaveJobs();

			return true;
		}

		private bool FindJob(string strProjectID, out Job job)
		{
			lock (_JobQueue)
			{
				if (_JobQueue == null || !_JobQueue.ContainsKey(strProjectID))
				{
					job = null;
					return false;
				}
				job = _JobQueue[strProjectID];
			}
			return true;
		}

		public bool IsTestJob(string strProjectID)
		{
			Job job;
			if (!FindJob(strProjectID, out job))
			{
				return false;
			}

			return job.Test;
		}

		public RenderCommand.ProjectOptions GetJobOptions(string strProjectID)
		{
			Job job;
			if (!FindJob(strProjectID, out job))
			{
				// An unknown project gets fresh default options, which are not stored.
				return new RenderCommand.ProjectOptions(strProjectID);
			}
			return job.Options;
		}

		// find the job by the client
		public bool AssignJob(string strClientName, out Job job)
		{
			lock (_AssignJobLock)
			{
				IO.Log.Level logLevel = IO.Log.Level.Debug;
				bool bDebug = IO.Log.Enabled(logLevel);
				if (bDebug)
				{
					IO.Log.Warning("Assigning job to: " + strClientName, logLevel);
				}
				// is a job already assigned to this client
				if (IsJobAssigned(strClientName, out job))
				{
					// Refuses when the client map and the job's own AssignedTo disagree. A
					// finished job is released. An unfinished one stays mapped and goes through
					// the selection below, where the client's own job is not skipped as someone
					// else's.
					if (strClientName != job.AssignedTo)
					{
						IO.Log.Error("This job( " + job.ProjectID.ToString() + " )already assigned to " + job.AssignedTo);
						return false;
					}
					// the job already rendered, assign new one
					if (job.IsFinished)
					{
						UnassignJobFromClient(strClientName);
					}
					IO.Log.Warning("Connection lost with " + strClientName + " assigning new job!", IO.Log.Level.Error);
				}

				// try to find a new job for this client
				lock (_JobQueue)
				{
					if (_JobQueue == null || _JobQueue.Count == 0)
					{
						if (bDebug)
						{
							IO.Log.Warning("There is no job(1)!", logLevel);
						}
						job = null;
 						return false;
					}

					bool bIsClientTested = _Clients.IsClientTested(strClientName);
					if (!bIsClientTested)
					{
						if (bDebug)
						{
							IO.Log.Warning("The client is not tested!", logLevel);
						}
					}

					// get the number of active not assigned job
					int numActiveNotAssignedJob = 0;
					int numOfFailed = 0;
					var e = _JobQueue.GetEnumerator();
					while (e.MoveNext())
					{
						Job j = e.Current.Value;
						// A tested client skips test jobs. An untested client takes the first test
						// job found unless another client holds it, in which case it gets nothing
						// and waits for that test to finish.
						if (j.Test)
						{
							if (bIsClientTested)
							{
								continue;
							}
							if (bDebug)
							{
								IO.Log.Warning("The client is not tested yet!", logLevel);
							}
							// wait until the test project assigned to the desired client then return
							if (j.IsAssigned && j.AssignedTo != strClientName)
							{
								if (bDebug)
								{
									IO.Log.Warning("The test project is assigned to: " + j.AssignedTo + ", waiting for finish the test!", logLevel);
								}
								job = null;
								return false;
							}
							// if this is a test job for the new client, then send immediately
							job = j;
							AssignJobToClient(strClientName, job);
							if (bDebug)
							{
								IO.Log.Warning("Testing in progress....", logLevel);
							}
							return true;
						}
						if (j.IsFinished)
						{
							continue;
						}
						// count the non assigned jobs
						if (j.IsAssigned && j.AssignedTo != strClientName && _Clients.IsClientActive(j.AssignedTo))
						{
							continue;
						}

						++numActiveNotAssignedJob;
						if (j.HasFaliures)
						{
							++numOfFailed;
						}
					}
					// if there is no job wait until the next call
					if (numActiveNotAssignedJob < 1)
					{
						if (bDebug)
						{
							IO.Log.Warning("There is no job(2)!", logLevel);
						}
						job = null;
						return false;
					}

					// if we have faster free client than the asking one, then skip this job
					// and the faster one can take it
					int numOfFasterClients = numOfFailed == 0 ? _Clients.GetNumOfFreeFasterClientsThan(strClientName) : 0;
					if (numOfFasterClients >= numActiveNotAssignedJob)
					{
						job = null;
						if (bDebug)
						{
							IO.Log.Warning("There is a faster client!", logLevel);
						}
						return false;
					}

					// take a not assigned, and not finished job which we not tried yet
					Job theJob = null;
					e = _JobQueue.GetEnumerator();
					while (e.MoveNext())
					{
						Job j = e.Current.Value;
						// we are not interested in
						if (j.Test || j.IsFinished || j.IsUploaded)
						{
							continue;
						}
						// check the client name start build up time
						if (j.IsAssigned && j.AssignedTo != strClientName)
						{
							if (_Clients.IsClientActive(j.AssignedTo))
							{
								continue;
							}
							IO.Log.Warning("Client(" + j.AssignedTo + " ) is not active unassignig project: " + j.ProjectID + " !", IO.Log.Level.Normal);
							// Reclaims the job from the inactive client, clearing AssignedTo so
							// this client can take it.
							UnassignJobFromClient(j.AssignedTo);
						}
						// try this one with least trial
						int numTimeAssigned = j.GetFailureCounter(strClientName);
						if (numTimeAssigned == 0)
						{
							// The first untried job is only remembered; scanning continues because
							// a job to retry takes priority.
							if (theJob == null)
							{
								theJob = j;
							}
							continue;
						}
						// try this client with the same job till a treshold
						if (numTimeAssigned < _nErrorTreshold)
						{
							job = j;
							AssignJobToClient(strClientName, job);
							return true;
						}
						// when too much try give this job to another
						if (j.IsAssigned)
						{
							// After three failures this releases whatever job the requesting
							// client currently holds, and the scan moves on.
							UnassignJobFromClient(strClientName);
						}
					}

					if (theJob == null)
					{
						job = null;
						return false;
					}

					// return the job with least trial
					job = theJob;
					AssignJobToClient(strClientName, job);
				}
				return true;
			}
		}

		public void UpdateStatus(string strClientName, RenderStatus status)
		{
			Job job;
			// find the job by the client
			if (IsJobAssigned(strClientName, out job))
			{
				// Client reports are applied before the failure check, so a Fail report leaves the
				// job in Fail until it is unassigned below, which turns it into NeedRendering.
				job.Status = status;
				if (job.Test)
				{
					job.DoTiming(status);
				}
				// check for finished or failed render
				if (status == RenderStatus.Fail || status == RenderStatus.Rendered)
				{
					lock (_JobQueue)
					{
						var e = _JobQueue.GetEnumerator();
						while (e.MoveNext())
						{
							Job j = e.Current.Value;
							// Locates the job by its AssignedTo. A Fail adds to this client's
							// failure count, and AssignJob uses that count to decide whether to
							// retry or move on; in either case the client is then released.
							if (j.IsAssigned && j.AssignedTo == strClientName)
							{
								if (status == RenderStatus.Fail)
								{
									j.IncreaseFailureCounter(strClientName);
								}
								else if (status == RenderStatus.Rendered)
								{
									j.Status = status;
								}
								else
								{
									break;
								}
								UnassignJobFromClient(strClientName);
								break;
							}
						}
					}
				}
			}
			else if (status != RenderStatus.Canceled)
			{
				IO.Log.Error("UpdateStatus: No job assigned to " + strClientName + " !");
			}

			return;
		}

		#endregion

		#region Private functions

		private string GetJobsFilePath()
		{
			// The folder and the file name are joined as plain strings, so the folder must already
			// end with a separator.
			return _strWorkingFolder + "jobs.xml";
		}

		// load waiting job queue from file
		private bool LoadJobs()
		{
			lock (_JobQueue)
			{
				IO.Log.Level logLevel = IO.Log.Level.Debug;
				bool bDebug = IO.Log.Enabled(logLevel);
				IO.Log.Warning("Loading jobs...", IO.Log.Level.Normal);

				string strFilePath = GetJobsFilePath();
				if (!File.Exists(strFilePath))
				{
					if (bDebug)
					{
						IO.Log.Warning("...failed", logLevel);
					}
					// A missing file counts as success and leaves the queue empty.
					return true;
				}

				try
				{
					if (bDebug)
					{
						IO.Log.Warning("from: " + strFilePath, logLevel);
					}
					List<Job> readValue;
					System.Xml.Serialization.XmlSerializer reader =
						new System.Xml.Serialization.XmlSerializer(typeof(List<Job>));

					using (System.IO.StreamReader file = new System.IO.StreamReader(strFilePath))
					{
						readValue = (List<Job>)reader.Deserialize(file);
					}

					_JobQueue.Clear();
					foreach (Job job in readValue)
					{
						_JobQueue[job.ProjectID] = job;
						// Saved AssignedTo values rebuild the client map. Each restored job's
						// status is set to Rendering in the process.
						if (job.IsAssigned)
						{
							AssignJobToClient(job.AssignedTo, job);
						}
					}
					if (bDebug)
					{
						IO.Log.Warning(_JobQueue.Count.ToString() + " jobs loaded", logLevel);
					}
				}
				catch (System.Exception ex)
				{
					IO.Log.Error("JobHandler.LoadJobs: " + ex.Message);
					return false;
				}
				return true;
			}
		}

		// save waiting job queue to file
		public bool SaveJobs()
		{
			lock (_JobQueue)
			{
				IO.Log.Level logLevel = IO.Log.Level.Debug;
				bool bDebug = IO.Log.Enabled(logLevel);
				if (bDebug)
				{
					IO.Log.Warning("Saving jobs...", logLevel);
				}
				string strFilePath = GetJobsFilePath();
				// An empty queue deletes the file instead of writing an empty list; errors from
				// the delete are ignored.
				if (_JobQueue.Count < 1)
				{
					try
					{
						File.Delete(strFilePath);
					}
					catch (Exception)
					{
					}
					if (bDebug)
					{
						IO.Log.Warning("There is no job!", logLevel);
					}
					return true;
				}
				// The jobs are copied into a List because XmlSerializer cannot write a dictionary.
				List<Job> jobs = new List<Job>();
				var j = _JobQueue.GetEnumerator();
				while (j.MoveNext())
				{
					jobs.Add(j.Current.Value);
				}
				try
				{
					System.Xml.Serialization.XmlSerializer writer =
						new System.Xml.Serialization.XmlSerializer(typeof(List<Job>));

					using (System.IO.StreamWriter file = new System.IO.StreamWriter(strFilePath))
					{
						writer.Serialize(file, jobs);
					}
				}
				catch (InvalidOperationException e)
				{
					IO.Log.Error("JobHandler.SaveJobs: InvalidOperationException: " + e.Message);
					return false;
				}
				catch (Exception e)
				{
					IO.Log.Error("JobHandler.SaveJobs: Exception: " + e.Message);
					return false;
				}
			}
			return true;
		}

		public void SetOptions(RenderCommand.ProjectOptions options)
		{
			Job job;
			if (!FindJob(options.ID, out job))
			{
				return;
			}
			if (IO.Log.Enabled(IO.Log.Level.Debug))
			{
				IO.Log.Warning("Update job option: " + options.ID.ToString(), IO.Log.Level.Debug);
			}
			// The getter then returns this same object, so the limits set below for test jobs also
			// change the caller's options instance. This change is not saved to the file.
			job.Options = options;
			if (job.Test)
			{
				job.Options.PassLimit = 10;

				job.Options.TimeLimit = 30;
			}

			// New options make an unprocessed or already rendered job render again.
			if (job.Status == RenderStatus.NotProcessed || job.Status == RenderStatus.Rendered)
			{
				job.Status = RenderStatus.NeedRendering;
			}
		}

		public bool CollectFinishedJobs(out List<string> jobList)
		{
			lock (_JobQueue)
			{
				// Returns false only for an empty queue; otherwise true, even with an empty list.
				// Test jobs are never listed as finished.
				jobList = null;
				if (_JobQueue.Count < 1)
				{
					return false;
				}
				jobList = new List<string>();
				var e = _JobQueue.GetEnumerator();
				while (e.MoveNext())
				{
					if (e.Current.Value.IsFinished && !e.Current.Value.Test)
					{
						jobList.Add(e.Current.Key);
					}
				}
			}
			return true;
		}

		public bool CollectUnfinishedJobs(out List<string> jobList)
		{
			lock (_JobQueue)
			{
				jobList = null;
				if (_JobQueue.Count < 1)
				{
					return false;
				}
				jobList = new List<string>();
				var e = _JobQueue.GetEnumerator();
				while (e.MoveNext())
				{
					// Unlike the finished list, this list includes test jobs.
					if (!e.Current.Value.IsFinished)
					{
						jobList.Add(e.Current.Key);
					}
				}
			}
			return true;
		}

		public bool GetJobParameters(string strJobID, out string strClientName, out RenderStatus status)
		{
			strClientName = null;
			status = RenderStatus.Canceled;
			Job job;
			if (!FindJob(strJobID, out job))
			{
				return false;
			}
			if (job.IsAssigned)
			{
				strClientName = job.AssignedTo;
			}
			else
			{
				// The literal "nothing" stands for an unassigned job; a job that cannot be found
				// returns false with status Canceled.
				strClientName = "nothing";
			}
			status = job.Status;

			return true;
		}

		/// <summary>
		/// The number of failures on one client after which AssignJob stops giving that client the
		/// same job.
		/// </summary>
		const int _nErrorTreshold = 3;

		#endregion

	}
}
