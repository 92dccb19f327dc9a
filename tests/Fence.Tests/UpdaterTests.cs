/*
 * Checks the updater's check-and-download flow by listening to its static events and blocking
 * until a chosen final state arrives. Each test first resets shared state through Harness. It then
 * drives Updater.CheckForUpdates or Updater.DownloadUpdate through Follow, which returns every
 * state and progress event seen. The asserts compare that sequence with db_filter's stored update
 * state and with the file written under the app data Updates folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Fence.Engine.db;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Xunit;

namespace Fence.Tests
{
	/// <summary>
	/// The shared Fence collection keeps these tests from running in parallel with other classes in
	/// it, since Updater's events and db_filter are reached statically.
	/// </summary>
	[Collection("Fence")]
	public class UpdaterTests
	{
		/// <summary>
		/// Records the updater's states until one of Last arrives.
		/// </summary>
		private static List<UpdateStateEventArgs> Follow(Action Start, params UpdateState[] Last)
		{
			List<UpdateStateEventArgs> states = new List<UpdateStateEventArgs>();
			ManualResetEvent done = new ManualResetEvent(false);
			Updater.OnStateChanged += (s, e) =>
			{
				lock (states) states.Add(e);
				if (Last.Contains(e.State)) done.Set();
			};
			// Progress events go into the same list, so callers filter them by DownloadedBytes
			// rather than by state.
			Updater.OnProgressChanged += (s, e) => { lock (states) states.Add(e); };
			// A check that finds nothing raises no closing state, so this handler is what ends the
			// wait in that case.
			Updater.UpdatesNotFound += (s, e) => done.Set();
			Start();
			// If neither a listed state nor UpdatesNotFound arrives within 20 seconds, the test
			// fails here.
			Assert.True(done.WaitOne(20000));
			return states;
		}

		[Fact]
		public void NewerVersionIsOfferedAndDownloadedWithProgress()
		{
			string sFile = Path.Combine(Path.GetTempPath(), "fence-setup.exe");
			// The bytes repeat 0 to 255, so a download cut short or reordered would fail the full
			// comparison at the end.
			byte[] installer = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
			File.WriteAllBytes(sFile, installer);
			Harness.Reset(Harness.StartStandIn("101", sFile, "critical"));

			// The last event before the wait ends is the Confirmation that carries the offered
			// update.
			UpdateStateEventArgs offer = Follow(() => Updater.CheckForUpdates(false), UpdateState.Confirmation).Last();
			Assert.Equal(101, offer.Update.Version);
			Assert.True(offer.Update.IsCritical);

			List<UpdateStateEventArgs> states = Follow(() => Updater.DownloadUpdate(offer.Update), UpdateState.Downloaded, UpdateState.DownloadError);
			Assert.Equal(UpdateState.Downloading, states.First().State);
			Assert.Equal(UpdateState.Downloaded, states.Last().State);
			// Progress is taken from the last event with a nonzero byte count, which must report
			// the whole file.
			UpdateStateEventArgs progress = states.Last(s => s.DownloadedBytes > 0);
			Assert.Equal(installer.Length, progress.DownloadedBytes);
			Assert.Equal(installer.Length, progress.FileSize);
			Assert.Equal(UpdateState.Downloaded, db_filter.UpdateState);
			Assert.Equal(101, db_filter.CurrentUpdate.Version);
			Assert.Equal(installer, File.ReadAllBytes(Fence.Engine.App.AppDataPath + @"Updates\fence-setup.exe"));
		}

		[Fact]
		public void NoNewerVersionIsToldOnlyWhenTheUserAsked()
		{
			string sFile = Path.Combine(Path.GetTempPath(), "fence-old.exe");
			File.WriteAllBytes(sFile, new byte[10]);
			Harness.Reset(Harness.StartStandIn("100", sFile));
			bool bNotFound = false;
			Updater.UpdatesNotFound += (s, e) => bNotFound = true;

			// No closing states are listed, so only UpdatesNotFound can end the wait; the empty
			// list then shows that no state or progress event was raised.
			List<UpdateStateEventArgs> states = Follow(() => Updater.CheckForUpdates(true));
			Assert.True(bNotFound);
			Assert.Empty(states);
		}

		[Fact]
		public void FailedDownloadEndsInDownloadError()
		{
			Harness.Reset();
			// The update points at a file name the tests never create.
			UpdateInfo update = new UpdateInfo(101, false, Harness.StandIn + "Files/missing.exe");

			List<UpdateStateEventArgs> states = Follow(() => Updater.DownloadUpdate(update), UpdateState.Downloaded, UpdateState.DownloadError);

			Assert.Equal(UpdateState.DownloadError, states.Last().State);
			Assert.Equal(UpdateState.DownloadError, db_filter.UpdateState);
		}
	}
}
