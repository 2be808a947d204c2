namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that iris stop should be 
    /// triggered for a specific camera.
    /// </summary>
    public class GscAct_IrisStop : GscAction
    {
        private GscMediaChannelID _Camera;

        /// <summary>
        /// Initializes a new instance of the GscAct_IrisStop class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        public GscAct_IrisStop(GscMediaChannelID initCamera)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.IrisStop;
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
        /// Provides access to the data of the GscAct_IrisStop.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }
    }
}
