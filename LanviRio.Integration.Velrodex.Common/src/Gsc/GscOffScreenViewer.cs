using System;
using System.Text;
using System.Threading;
using LanviRio.Integration.Velrodex.Common.Helpers;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.MediaPlayer;

namespace LanviRio.Integration.Velrodex.Common.Gsc
{
    /// <summary>
    /// Класс,позволяющий осуществлять кодирование/декодирование видео в памяти. 
    /// </summary>
    public class GscOffScreenViewer : GOffScreenViewer
    {
        #region Внутрении поля класса

        
        private int _wdCounter;
        private int _wdSide;

        private GscOffscreenViewer _offscreenViewer;

        private GscDecompBuffer _decompBuffer1;
        private GscDecompBuffer _decompBuffer2;
        private ushort _callbackDelegateLastBufSide;
        private readonly object _bufferLocker = new object();
        private readonly object _buffer1Locker = new object();
        private readonly object _buffer2Locker = new object();

        private DateTime _decompressBuf1StartTime = DateTime.MinValue;
        private DateTime _decompressBuf2StartTime = DateTime.MinValue;

        private DateTime _lastFrameDateTime = DateTime.MinValue;
        private readonly Object _sync = new object();

        #endregion



        #region Конструктор класса
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public GscOffScreenViewer()
            : base (GType.Gsc)
        {
           
            //Для декодирования кадров,мы должны выделить память под буфёр,это можно
            //сделать несколькими способами,мы выбрали выделение памяти таким :
            //
            //Выделяем память под первый буфер
            _decompBuffer1 = new GscDecompBuffer();
            //Задаём параметры буфера.(Исходный размер кадра = 100 x100,как только
            //получим кадр с сервера,то размер буфера будет пересоздан)
            _decompBuffer1.SetBufferSize(100, 100, GscDecompBufferFormat.GDEBufFmt_RGB24);

            //Выделяем память под второй буфер
            _decompBuffer2 = new GscDecompBuffer();
            //Задаём параметры буфера.(Исходный размер кадра = 100 x100,как только
            //получим кадр с сервера,то размер буфера будет пересоздан)
            _decompBuffer2.SetBufferSize(100, 100, GscDecompBufferFormat.GDEBufFmt_RGB24);
            _offscreenViewer = new GscOffscreenViewer(_decompBuffer1);
            //Устанавливаем делегат,он будет вызываться движком и
            //возвращать нам распакованое изображение
            CustomDrawCallbackDelegate customDrawCallbackDelegate =
                CustomDrawCallbackDelegate;
            _offscreenViewer.SetCustomDrawCallBack(customDrawCallbackDelegate);
            //Устанавливаем делегат,он вызывается до распаковки кадра,
            //чтобы можно было задать новый буфер для распаковки кадра.
            OffscreenViewerAcceptCallbackDelegate onOffscreenViewerAcceptCallbackEventDelegate =
                AcceptCallbackDelegate;
            _offscreenViewer.SetOffscreenViewerAcceptCallBack(onOffscreenViewerAcceptCallbackEventDelegate);
            //Устанавливаем делегат,он вызывается движком после
            //завершения распаковки кадра.
            OffscreenViewerCallbackDelegate onOffscreenViewerCallbackEventHandler =
               CallbackDelegate;
            _offscreenViewer.SetOffscreenViewerCallBack(onOffscreenViewerCallbackEventHandler);
        }

        #endregion



        #region Реализация абстрактного класса GOffScreenViewer

        
        public override void Start(GMediaChannel mediaChannel)
        {
            //добавляем защиту нужных переменных от обращения к ним больше 1 потока
            lock (_sync)
            {
                //если уже запущен - выходим        
                if (IsStarted)
                    return;

                try
                {
                    //Устанавливаем начальное положение указателя функции.
                    _callbackDelegateLastBufSide = 0;
                    //Устанавливаем канал с которого нужно получать кадры
                    MediaChannel = mediaChannel;
                    //Указываем размер буфера,в который нужно распаковывать изображения.
                    _offscreenViewer.SetOffscreenViewerSize(Size.Width, Size.Height, Size.ScaleToSize);
                    //Подключаемся к управляющему объекту камеры,необходимо для возможности показа
                    //живого видео.
                    var connectData = new GscViewerConnectData();
                    connectData.DalriRioServer = ((GscDalriRioServer)MediaChannel.Server).Server;
                    connectData.MediaChID = MediaChannel.ChannelId;
                    _offscreenViewer.ConnectDB(connectData, GscViewerPlayMode.GSC_PLAYMODE_DIRECT_LIVE);
                    //Устанавливаем признак того,что всё запустили.
                    IsStarted = true;
                }
                catch (Exception e)
                {
                    Logger.AppendException(e);
                    IsStarted = false;
                }
            }
        }



        public override void Stop()
        {
            //добавляем защиту нужных переменных от обращения к ним больше 1 потока
            lock (_sync)
            {
                //Если была остановленна раньше - выходим
                if (!IsStarted)
                    return;


                if (_offscreenViewer != null)
                {
                    //Останавливаем декомпрессию.
                    _offscreenViewer.SetPlayMode(GscViewerPlayMode.GSC_PLAYMODE_IDLE);
                    //Устанавливаем признак,что процедура остановилась.
                    IsStarted = false;
                }
            }
        }

       

        public override void SetViewerSize(long width, long height, bool scaleToSize)
        {
            //добавляем защиту нужных переменных от обращения к ним больше 1 потока
            lock (_sync)
            {
                try
                {
                    Size.Width = width;
                    Size.Height = height;
                    Size.ScaleToSize = scaleToSize;
                    if (_offscreenViewer != null && IsStarted)
                    {
                        _offscreenViewer.SetOffscreenViewerSize(Size.Width, Size.Height, Size.ScaleToSize);
                        _offscreenViewer.Refresh(true);
                    }
                }
                catch (Exception e)
                {
                    Logger.AppendException(e);
                    IsStarted = false;
                }
            }
        }



        private void AcceptCallbackDelegate(OffscreenViewerAcceptCallbackEventArgs e)
        {
            try
            {
                //Устанавливаем культуру для текущего потока
                Thread.CurrentThread.CurrentCulture = CultureInfo;
                Thread.CurrentThread.CurrentUICulture = CultureInfo;

                //Распакуем кадр позже
                e.DoDecompressImage = false;

                if (e.PicData.GscMediaDesc == null)
                    return;

                if (!Frequency.CheckFrame())
                    return;

                //Определяем какой буфер используется,и задаём
                //новый буфер для распаковки
                if (e.OffscreenBufferHandle.IsNativeBufferIdentical(_decompBuffer2))
                {
                    Monitor.Enter(_buffer1Locker);
                    
                    e.OffscreenBufferHandle = _decompBuffer1;
                    _decompressBuf1StartTime = DateTime.Now;
                    e.DoDecompressImage = true;
                }
                else if (e.OffscreenBufferHandle.IsNativeBufferIdentical(_decompBuffer1))
                {
                    Monitor.Enter(_buffer2Locker);
                    
                    e.OffscreenBufferHandle = _decompBuffer2;
                    _decompressBuf2StartTime = DateTime.Now;
                    e.DoDecompressImage = true;
                }
                else
                    Logger.AppendException(
                        new Exception("Gsc " + MediaChannel.Server.Address + " Channel: " + MediaChannel.ChannelId +
                                      " " + MediaChannel.Name +
                                      " OffscreenBufferHandle.IsNativeBufferIdentical"
                                      + " unknown buffer in OffscreenViewer"));
            }
            catch (Exception exception)
            {
                Logger.AppendException(exception);
            }
        }



        private void CallbackDelegate(OffscreenViewerCallbackEventArgs e)
        {
            //Устанавливаем культуру для текущего потока
            Thread.CurrentThread.CurrentCulture = CultureInfo;
            Thread.CurrentThread.CurrentUICulture = CultureInfo;

            lock (_bufferLocker)
            {
                IntPtr bufP;
                long width, height, stride;

                ushort bufferNumber = 0;
                try
                {
#if DEBUG
                    var stringBuilder = new StringBuilder();
#endif
                    if (e.OffscreenBufferHandle.IsNativeBufferIdentical(_decompBuffer2))
                        bufferNumber = 2;
                    else if (e.OffscreenBufferHandle.IsNativeBufferIdentical(_decompBuffer1))
                        bufferNumber = 1;
                    else
                        throw new Exception("Gsc " + MediaChannel.Server.Address + " Channel: " +
                                            MediaChannel.ChannelId +
                                            " " + MediaChannel.Name + "  CallbackDelegate" +
                                            " e.OffscreenBufferHandle.IsNativeBufferIdentical " +
                                            " error");
#if DEBUG
                    stringBuilder.AppendLine("Buffer number=" + bufferNumber);
#endif
                    //Устанавливаем указатель функции,сообщая,какой буфер был обработан.
                    //пытаемся получить доступ к нужному буферу,смотря который из них уже был распакован
                    DateTime startTime;
                    GscDecompBuffer decompressBuffer;
                    if (bufferNumber == 2) //если биректором завершена работа функции decompresser2 
                    {
#if DEBUG
                        Logger.AppendDebug("Gsc Exit from monitor Buffer 2");
#endif
                        Monitor.Exit(_buffer2Locker);
                        startTime = _decompressBuf2StartTime;
                        decompressBuffer = _decompBuffer2;
                        _decompBuffer2.GetBufPointer(out bufP, out width, out height, out stride);
                    }
                    else //если биректор закончил работу с первым буфером                        
                    {
#if DEBUG
                        Logger.AppendDebug("Gsc Exit from monitor Buffer 1");
#endif
                        Monitor.Exit(_buffer1Locker);
                        startTime = _decompressBuf1StartTime;
                        decompressBuffer = _decompBuffer1;
                        _decompBuffer1.GetBufPointer(out bufP, out width, out height, out stride);
                    }

                    var backCurrentFrameSize = new FrameSize((int) width, (int) height);
                    if (!CurrentFrameSize.Equals(backCurrentFrameSize))
                        CurrentFrameSize = backCurrentFrameSize;

                    TimeSpan ts = DateTime.Now - startTime;
                    if (DecompressAverageTimeMs == 0)
                        DecompressAverageTimeMs = ts.TotalMilliseconds;
                    else
                        DecompressAverageTimeMs = (DecompressAverageTimeMs + ts.TotalMilliseconds)/2;

                    DateTime dateTimeNow = e.PicData.GLibPicTime.DateTime;
                    if (!UseFrmeTimeForAverange)
                        dateTimeNow = DateTime.Now;
                    TimeSpan ts2 = dateTimeNow - _lastFrameDateTime;
                    if (_lastFrameDateTime != DateTime.MinValue)
                    {
                        if (AverageTimeBetweenFramesMs == 0)
                            AverageTimeBetweenFramesMs = ts2.TotalMilliseconds;
                        else
                            AverageTimeBetweenFramesMs = (AverageTimeBetweenFramesMs + ts2.TotalMilliseconds)/2;
                    }

                    var arg = new GscDecompressedFrameEventArg(decompressBuffer);
                    //Событие возникает,когда кадр был распакован
                    OnDecompressedFrame(arg);
                    arg.Dispose();
                    if (!UseFrmeTimeForAverange)
                        _lastFrameDateTime = DateTime.Now;
                    else
                        _lastFrameDateTime = e.PicData.GLibPicTime.DateTime;
#if DEBUG
                    Logger.AppendDebug(stringBuilder.ToString());
#endif
                }
                catch (Exception exception)
                {
                    Logger.AppendException(exception);
                }
                finally
                {
                    e.ImageWasHandled = true;
                }
            }
        }



        private void CustomDrawCallbackDelegate(CustomDrawCallbackEventArgs e)
        {
        }

        #endregion



        /// <summary>
        /// Уничтожаем объект.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //Закрываем все хэндлы связанные с GscOffscreenViewer
                if (_offscreenViewer != null)
                {
                    try
                    {
                        _offscreenViewer.CloseCustomDrawCallBack();
                        _offscreenViewer.CloseOffscreenViewerAcceptCallBack();
                        _offscreenViewer.CloseOffscreenViewerCallBack();
                        _offscreenViewer.Disconnect(true);
                        _offscreenViewer.Dispose();
                        _offscreenViewer = null;
                    }
                    catch (Exception)
                    {
                    }
                }
                //уничтожаем необходимые буфера и закрываем дескрипторы
                if (_decompBuffer1 != null)
                {
                    _decompBuffer1.Dispose();
                    _decompBuffer1 = null;
                }
                if (_decompBuffer2 != null)
                {
                    _decompBuffer2.Dispose();
                    _decompBuffer2 = null;
                }
            }
        }
    }
}
