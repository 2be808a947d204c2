namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that a preset position save should be 
    /// triggered for a specific camera.
    /// </summary>
    public class GscAct_PrePosSave : GscAction
    {
        private GscMediaChannelID _Camera;
        private int _Position;

        /// <summary>
        /// Initializes a new instance of the GscAct_PrePosSave class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        /// <param name="initPosition">
        /// Position value between 0 and 31
        /// </param>
        public GscAct_PrePosSave(GscMediaChannelID initCamera, int initPosition)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.PrePosSave;
                _Camera = initCamera;
                _Position = initPosition;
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
        /// Provides access to the data of the GscAct_PrePosSave.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_PrePosSave.aPosition
        /// property.
        /// </summary>
        public int aPosition
        {
            get { return _Position; }
            set { _Position = value; }
        }
    }
}
