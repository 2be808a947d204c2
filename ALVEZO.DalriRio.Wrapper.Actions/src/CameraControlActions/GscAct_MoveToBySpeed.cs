namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that the camera's speed should be set for a specific camera.
    /// </summary>
    public class GscAct_MoveToBySpeed : GscAction
    {
        private GscMediaChannelID _Camera;
        private double _SpeedAlpha;
        private double _SpeedBeta;

        /// <summary>
        /// Initializes a new instance of the GscAct_MoveToBySpeed class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        /// <param name="initSpeedAlpha">
        /// The speed of the horizontal movement in degrees per second
        /// </param>
        /// <param name="initSpeedBeta">
        /// The speed of the vertical movement in degrees per second
        /// </param>
        public GscAct_MoveToBySpeed(GscMediaChannelID initCamera, double initSpeedAlpha, double initSpeedBeta)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.MoveToBySpeed;
                _Camera = initCamera;
                _SpeedAlpha = initSpeedAlpha;
                _SpeedBeta = initSpeedBeta;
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
        /// Provides access to the data of the GscAct_MoveToBySpeed.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToBySpeed.aSpeedAlpha
        /// property.
        /// </summary>
        public double aSpeedAlpha
        {
            get { return _SpeedAlpha; }
            set { _SpeedAlpha = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToBySpeed.aSpeedBeta
        /// property.
        /// </summary>
        public double aSpeedBeta
        {
            get { return _SpeedBeta; }
            set { _SpeedBeta = value; }
        }
    }
}
