namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that a right-pan should be 
    /// triggered for a specific camera.
    /// </summary>
    public class GscAct_PanRight : GscAction
    {
        private GscMediaChannelID _Camera;
        private int _Speed;

        /// <summary>
        /// Initializes a new instance of the GscAct_PanRight class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        /// <param name="initSpeed">
        /// Speed in value between 1 and 7
        /// </param>
        public GscAct_PanRight(GscMediaChannelID initCamera, int initSpeed)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.PanRight;
                _Camera = initCamera;
                _Speed = initSpeed;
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
        /// Provides access to the data of the GscAct_PanRight.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_PanRight.aSpeed
        /// property.
        /// </summary>
        public int aSpeed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }
    }
}
