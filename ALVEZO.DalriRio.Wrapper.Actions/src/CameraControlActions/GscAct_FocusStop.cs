namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that focus stop should be 
    /// triggered for a specific camera.
    /// </summary>
    public class GscAct_FocusStop : GscAction
    {
        private GscMediaChannelID _Camera;

        /// <summary>
        /// Initializes a new instance of the GscAct_FocusStop class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        public GscAct_FocusStop(GscMediaChannelID initCamera)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.FocusStop;
                _Camera = initCamera;
                normalExit = true;
            }
            finally
            {
                if (normalExit == false)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_FocusStop.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }
    }
}
