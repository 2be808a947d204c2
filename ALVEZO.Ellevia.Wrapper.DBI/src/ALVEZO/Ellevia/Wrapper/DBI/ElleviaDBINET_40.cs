/*
 * ReleaseNative, Destroy and both Dispose branches all route to the same ekd call, so every
 * release path behaves alike; a separate static class holds fixed numbers that mark registry,
 * setup and view connection data.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.CompilerServices;
	using System.Security;
	

	public partial class IPCFilterList : System.IDisposable
	{
		private unsafe global::Ellevia.TIPCFilterList* m_NativeIPCFilterList;
		
		private void ReleaseNative()
		{
			ekd();
		}
		
		public void Destroy()
		{
			ekd();
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ekd();
			}
			else
			{
				ekd();
			}
		}
		
		public void Dispose()
		{
			Dispose(true);
			// After an explicit dispose the finalizer is skipped, so cleanup does not run a second
			// time later.
			System.GC.SuppressFinalize(this);
		}
	}
	
	public static class ElleviaRegistrySetupType
	{
		public static long GscRegistryMagicNo = 1380143943L;
		
		public static long ElleviaRegistryMagicNo = 1380404807L;
		
		public static long GscRegistrySetup = 1431586131L;
		
		public static long GscViewConnectionSettings = 1718842983L;
	}
}
