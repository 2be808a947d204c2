namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that a zoom-stop should be 
    /// triggered for a specific camera.
    /// </summary>
    public class GscAct_ZoomStop : GscAction
    {
        private GscMediaChannelID _Camera;

        /// <summary>
        /// Initializes a new instance of the GscAct_ZoomStop class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        public GscAct_ZoomStop(GscMediaChannelID initCamera)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.ZoomStop;
                _Camera = initCamera;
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
        /// Provides access to the data of the GscAct_ZoomStop.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }
    }
}
