namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that a preset position clear should be 
    /// triggered for a specific camera.
    /// </summary>
    public class GscAct_PrePosClear : GscAction
    {
        private GscMediaChannelID _Camera;
        private int _Position;

        /// <summary>
        /// Initializes a new instance of the GscAct_PrePosClear class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        /// <param name="initPosition">
        /// Position value between 0 and 31
        /// </param>
        public GscAct_PrePosClear(GscMediaChannelID initCamera, int initPosition)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.PrePosClear;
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
        /// Provides access to the data of the GscAct_PrePosClear.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_PrePosClear.aPosition
        /// property.
        /// </summary>
        public int aPosition
        {
            get { return _Position; }
            set { _Position = value; }
        }
    }
}
