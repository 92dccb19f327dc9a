/*
 * Carries one update record, a version number, a critical flag and a download link, fixed by the
 * constructor and read through virtual getters.
 */
using System;

namespace Fence.Engine.Entities
{
	public class UpdateInfo
	{
		protected int m_nVersion;
		protected bool m_bIsCritical;
		protected string m_sDownloadLink;

		public virtual int Version
		{
			get
			{
				return m_nVersion;
			}
		}

		public virtual bool IsCritical
		{
			get
			{
				return m_bIsCritical;
			}
		}

		public virtual string DownloadLink
		{
			get
			{
				return m_sDownloadLink;
			}
		}

		/// <summary>
		/// Builds a new record on each access, with version 0 and not critical.
		/// </summary>
		public static UpdateInfo Empty
		{
			get
			{
				return new UpdateInfo(0, false, string.Empty);
			}
		}

		public UpdateInfo(int Version, bool IsCritical, string DownloadLink)
		{
			m_nVersion = Version;
			m_bIsCritical = IsCritical;
			m_sDownloadLink = DownloadLink;
		}
	}
}
