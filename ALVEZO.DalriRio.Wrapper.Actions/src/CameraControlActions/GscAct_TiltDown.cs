namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that a tilt-down should be 
    /// triggered for a specific camera.
    /// </summary>
    public class GscAct_TiltDown : GscAction
    {
        private GscMediaChannelID _Camera;
        private int _Speed;

        /// <summary>
        /// Initializes a new instance of the GscAct_TiltDown class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        /// <param name="initSpeed">
        /// Speed in value between 1 and 7
        /// </param>
        public GscAct_TiltDown(GscMediaChannelID initCamera, int initSpeed)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.TiltDown;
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
        /// Provides access to the data of the GscAct_TiltDown.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_TiltDown.aSpeed
        /// property.
        /// </summary>
        public int aSpeed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }
    }
}
