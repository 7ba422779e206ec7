using System;
using System.IO;
using System.IO.Compression;
using LansaVan.Sdk;
using Xunit;

// The SDK is one process-wide object, as on a device: tests take turns.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace LansaVanBindingsLibrary.Tests
{
	/// <summary>Each test starts on a new device with a new SDK and empty servers.</summary>
	public abstract class StandInTest : IDisposable
	{
		protected StandInTest ()
		{
			StandIn.Reset ();
		}

		public void Dispose ()
		{
			StandIn.Reset ();
		}

		protected static byte [] Gunzip (byte [] zipped)
		{
			using var gzip = new GZipStream (new MemoryStream (zipped), CompressionMode.Decompress);
			var output = new MemoryStream ();
			gzip.CopyTo (output);
			return output.ToArray ();
		}
	}
}
