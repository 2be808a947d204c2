namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that horizontal auto mode should be triggered for a specific camera.
    /// </summary>
    public class GscAct_PanAuto : GscAction
    {
        private GscMediaChannelID _Camera;
        private int _Modus;

        /// <summary>
        /// Initializes a new instance of the GscAct_PanAuto class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        /// <param name="initModus">
        /// Modus:
        ///     0 = Auto Scan
        ///     1 = Auto Scan Left
        ///     2 = Auto Scan Right
        /// </param>
        public GscAct_PanAuto(GscMediaChannelID initCamera, int initModus)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.PanAuto;
                _Camera = initCamera;
                _Modus = initModus;
                normalExit = true;
            }
            finally
            {
                if (normalExit == false)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_PanAuto.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_PanAuto.aModus
        /// property.
        /// </summary>
        public int aModus
        {
            get { return _Modus; }
            set { _Modus = value; }
        }
    }
}
