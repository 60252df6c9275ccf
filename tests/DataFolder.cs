/*
 * Gives each test its own temp folder and a fixed user through process-wide environment variables,
 * which is why parallel test runs are switched off.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.AssetManagement.Roadway.Tests
{
	/// <summary>Each test runs on a fresh data folder (the WELRIRIX_DATA setting).</summary>
	public abstract class DataFolder : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "welririx-test-" + Guid.NewGuid().ToString("N"));

		protected DataFolder()
		{
			Environment.SetEnvironmentVariable("WELRIRIX_DATA", _folder);
			Environment.SetEnvironmentVariable("WELRIRIX_USER", "TESTER");
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("WELRIRIX_DATA", null);
			// Pooled SQLite connections are released first so the folder's files can be deleted.
			Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
			try { Directory.Delete(_folder, true); } catch (IOException) { }
		}
	}
}
