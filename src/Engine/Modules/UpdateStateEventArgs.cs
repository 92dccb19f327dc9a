using System;
using Fence.Engine.Entities;

namespace Fence.Engine.Modules
{
	/// <summary>
	/// An update, the state it reached and, while it downloads, the bytes received of its size.
	/// </summary>
	public class UpdateStateEventArgs : EventArgs
	{
		protected UpdateInfo m_Update;
		protected UpdateState m_State;
		protected int m_nDownloadedBytes;
		protected int m_nFileSize;

		public virtual UpdateInfo Update { get { return m_Update; } }
		public virtual UpdateState State { get { return m_State; } }
		public virtual int DownloadedBytes { get { return m_nDownloadedBytes; } }
		public virtual int FileSize { get { return m_nFileSize; } }

		public UpdateStateEventArgs(UpdateInfo Update, UpdateState State, int DownloadedBytes, int FileSize)
		{
			m_Update = Update;
			m_State = State;
			m_nDownloadedBytes = DownloadedBytes;
			m_nFileSize = FileSize;
		}
	}
}
