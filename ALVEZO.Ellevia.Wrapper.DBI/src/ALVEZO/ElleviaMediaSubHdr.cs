/*
 * Wraps a native media sub-header in managed objects. The choice of objects depends on the media
 * type byte and the first reserved byte of the media header. The pointer constructor sets at most
 * one of the video or audio flags, plus an independent extended-video flag, then builds wrappers
 * over the sub-header memory. ToNative goes the other way and writes back the handle of the
 * wrapper that the flags select. The getters return null unless their flag is set, and disposal
 * only marks the object as disposed.
 */
using System;
using Ellevia;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO
{
	namespace Ellevia
	{
		namespace Wrapper
		{
			namespace DBI
			{
				/// <summary>
				/// Subheader für Bilder
				/// </summary>
				public class ElleviaMediaSubHdr : IDisposable
				{
					/// <summary>
					/// With every flag false, all header getters return null and ToNative writes
					/// nothing into the native structure.
					/// </summary>
					public ElleviaMediaSubHdr()
					{
						disposed = false;

						_isVideoHdr = false;
						_isExtendedVideoHdr = false;
						_isAudioHdr = false;

						_VideoHdr = null;
						_VideoHdrMpeg = null;
						_AudioHdr = null;
					}

					/// <summary>
					/// MediaHdr is read as a TMediaHdr, and the same MediaSubHdr address is
					/// reinterpreted as a video, MPEG video or audio header, so both pointers must
					/// be valid for the whole call.
					/// </summary>
					unsafe internal ElleviaMediaSubHdr(IntPtr MediaSubHdr, IntPtr MediaHdr)
					{
						disposed = false;

						_isVideoHdr = false;
						_isExtendedVideoHdr = false;
						_isAudioHdr = false;

						_VideoHdr = null;
						_VideoHdrMpeg = null;
						_AudioHdr = null;

						int compression;
						void* offset;

						TMediaHdr* MediaHdr2 = (TMediaHdr*)MediaHdr.ToPointer();
						offset = MediaSubHdr.ToPointer();
						byte mtype = MediaHdr2->MediaType;
						compression	= mtype;

						// Media types not listed in either switch leave both the video and the
						// audio flag false, so no plain or audio wrapper is built.
						switch (compression)
						{
							case (int) ElleviaFormatType.INTERNET :
							case (int) ElleviaFormatType.PCX      :
							case (int) ElleviaFormatType.FMJ      :
							{
								_isVideoHdr = true;
							} break;
						} // switch compression

						switch (compression)
						{
							case (int) ElleviaFormatType.MP3      :
							case (int) ElleviaFormatType.GNGFAV   : _isAudioHdr = true;
								break;
						}


						// The extended flag is set from the stream type whatever the media type
						// is, but the MPEG wrapper is only built when the video flag is also set.
						int videoflags = MediaHdr2->Reserved[0];

						if ((videoflags == (int) ElleviaVideoStreamType.GNGVHSAC_GOP) ||
							(videoflags == (int) ElleviaVideoStreamType.GNGVHSAC_GOP2) ||
							(videoflags == (int) ElleviaVideoStreamType.GNGVHSAC_EHSAC) ||
							(videoflags == (int) ElleviaVideoStreamType.GNGVHSAC_EGOP))
						{
							_isExtendedVideoHdr = true;
						}

						if (_isVideoHdr)
						{
							ElleviaVideoHdr videoHdr;

							_VideoHdr = videoHdr = new ElleviaVideoHdr((TVideoHdr*) offset);
							if (_isExtendedVideoHdr)
							{
								// The MPEG wrapper gets the plain video wrapper and the same
								// pointer; for example, media type PCX with stream type
								// GNGVHSAC_EGOP yields both objects.
								_VideoHdrMpeg = new ElleviaVideoHdrMpeg(videoHdr, (TVideoHdrMpeg*) offset);
							}
						}
						else
							if (_isAudioHdr)
							{
								_AudioHdr = new ElleviaAudioHdr((TAudioHdr*) offset);
							}
					}

					// TElleviaMediaSubHdr
					unsafe internal TElleviaMediaSubHdr* ToNative(TElleviaMediaSubHdr* mediaSubHdr)
					{
						// The flags are tested in order, audio first, then video, then extended,
						// and only the first match writes its single handle field; the same
						// pointer is returned to the caller.
						if (_isAudioHdr)
						{
							(*mediaSubHdr).AudioHdr = _AudioHdr.GetNativeAudioHdrHandle();
						}
						else
							if (_isVideoHdr)
							{
								(*mediaSubHdr).VideoHdr = _VideoHdr.GetNativeVideoHdrHandle();
							}
							else
								if (_isExtendedVideoHdr && _VideoHdrMpeg != null)
								{
									(*mediaSubHdr).VideoHdrMpeg = _VideoHdrMpeg.GetNativeVideoHdrMpegHandle();
								}

						return mediaSubHdr;
					}

					#region "Implement IDisposable."

					// Nicht publiziert
					private void DisposeResources()
					{
						// Only the flag is set here, and no native memory is released.
						disposed =  true;
					} // DisposeResources

					// Nicht publiziert
					private void DisposeManagedMemory()
					{
					} // DisposeManagedMemory
					#endregion

					public ElleviaVideoHdr VideoHdr
					{
						get
						{
							// Check if object is enabled.
							if (!_isVideoHdr)
							{
								return null;
							}

							return _VideoHdr;
						} // VideoHdr
					}


					public ElleviaAudioHdr AudioHdr
					{
						get
						{
							// Check if object is enabled.
							if (!_isAudioHdr)
							{
								return null;
							}

							return _AudioHdr;
						} // AudioHdr
					}


					/// <summary>
					/// This returns null whenever the extended flag is clear, even if a plain video
					/// header exists.
					/// </summary>
					public ElleviaVideoHdrMpeg VideoHdrMpeg
					{
						get
						{
							// Check if object is enabled.
							if (!_isExtendedVideoHdr)
							{
								return null;
							}

							return _VideoHdrMpeg;
						} // VideoHdrMpeg
					}

					public bool IsVideoHdr
					{
						// U1 marshals the bool as a single byte for native callers.
						[return: MarshalAs(UnmanagedType.U1)]
						get
						{
							return _isVideoHdr;
						} // VideoHdr
					}


					public bool IsAudioHdr
					{
						[return: MarshalAs(UnmanagedType.U1)]
						get
						{
							return _isAudioHdr;
						} // AudioHdr
					}


					public bool IsExtendedVideoHdr
					{
						[return: MarshalAs(UnmanagedType.U1)]
						get
						{
							return _isExtendedVideoHdr;
						} // VideoHdrMpeg
					}
					#region "Implement IDisposable."
					[ HandleProcessCorruptedStateExceptions]
					 protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
					{
						// Passing false runs the empty managed-memory routine, and passing true
						// marks the object disposed.
						if (!disposing)
						{
							DisposeManagedMemory();
						}
						else
						{
							DisposeResources();
						}
					}

					public void Dispose()
					{
						Dispose(true);

						// Den Destruktor unterdrücken der evtl.
						// beim GC durchlaufen wird.
						GC.SuppressFinalize(this);
					}
					#endregion


					private ElleviaVideoHdr _VideoHdr;
					private ElleviaAudioHdr _AudioHdr;
					private ElleviaVideoHdrMpeg _VideoHdrMpeg;
					/// <summary>
					/// These flags are fixed at construction, and the video and audio flags are
					/// never both set because their media types differ.
					/// </summary>
					private bool _isVideoHdr;
					private bool _isAudioHdr;
					private bool _isExtendedVideoHdr;
					private bool disposed;
				} // Wrapper class
			} // namespace DBI
		} // namespace Wrapper
	} // namespace Ellevia
} // namespace ALVEZO
