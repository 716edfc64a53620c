/*
 * Holds one render client's state: its name, the last measured render and upload durations in
 * seconds, and a connection status that lapses over time. SetConnected stamps the current time,
 * status and busy flag, and IsConnected accepts Connected only while that stamp is at most 300
 * seconds old, demoting the status once it is older. Speed is derived from the render time, and
 * only after both timings are positive.
 */
using System;
using System.Net.Sockets;
using Microsoft.Win32;

namespace ALS.Render
{
	[Serializable]
	public class ClientInfo
	{
		#region Fields

		private string _strName;

		private double _RenderTime;

		private double _UploadTime;

		[NonSerialized]
		private ConnectionStatus _status;

		private DateTime _lastConnectionStatus;

		#endregion

		#region Properties

		public string Name
		{
			get { return _strName; }
			set { _strName = value; }
		}

		// time spent for rendering in second (last time)
		public double RenderTime
		{
			get { return _RenderTime; }
			set { _RenderTime = value; }
		}

		public double UploadTime
		{
			get { return _UploadTime; }
			set { _UploadTime = value; }
		}
		#endregion

		#region Functions

		/// <summary>
		/// Seconds since the last SetConnected after which IsConnected treats the client as gone.
		/// </summary>
		const int _ClientTimeOut = 300; // in sec

		/// <summary>
		/// Starts true, so a client that has never called SetConnected counts as busy.
		/// </summary>
		private bool _bBusy = true;

		public ClientInfo()
		{
			_strName = string.Empty;
			_status = ConnectionStatus.NotConnected;
		}

		public ClientInfo(string strName)
		{
			_strName = strName;
			_status = ConnectionStatus.NotConnected;
		}

		public bool IsConnected()
		{
			if (_status != ConnectionStatus.Connected)
			{
				return false;
			}
			// Example: stamped at 10:00:00 and checked at 10:05:01 gives 301 > 300, so the status
			// drops to NotConnected and later calls stay false until SetConnected runs again;
			// exactly 300 seconds still counts as connected.
			if ((DateTime.Now - _lastConnectionStatus).TotalSeconds > _ClientTimeOut)
			{
				_status = ConnectionStatus.NotConnected;
				return false;
			}
			return true;
		}

		public void SetConnected(bool bConnected, bool bBusy)
		{
			_lastConnectionStatus = DateTime.Now;
			_status = bConnected ? ConnectionStatus.Connected : ConnectionStatus.Disconnected;
			_bBusy = bBusy;
		}

		public void SetRenderSpeed(TimeSpan ts)
		{
			_RenderTime = ts.TotalSeconds;
		}

		public void SetUploadSpeed(TimeSpan ts)
		{
			_UploadTime = ts.TotalSeconds;
		}

		public bool Tested
		{
			// Both durations default to zero, so a client counts as tested only after both timings
			// have been set to positive values.
			get { return _RenderTime > 0 && _UploadTime > 0; }
		}

		public bool Busy
		{
			get { return _bBusy; }
		}

		public int Speed
		{
			get
			{
				if (!Tested)
				{
					return 0;
				}
				int nResult = 0;
				// Speed is 10000 divided by the render seconds and rounded, so 4 s gives 2500 and
				// 0.5 s gives 20000; upload time does not affect it.
				nResult += Convert.ToInt32((1 / _RenderTime) * 10000);
				return nResult;
			}
		}
		#endregion

		public enum ConnectionStatus
		{
			Connected = 0,
			NotConnected = 1,
			Disconnected = 2,
		}
	}
}
