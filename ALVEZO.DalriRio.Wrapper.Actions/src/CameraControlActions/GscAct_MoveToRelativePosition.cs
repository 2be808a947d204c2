namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that the camera's position should be set relative to the current position and the speed for a specific camera.
    /// </summary>
    public class GscAct_MoveToRelativePosition : GscAction
    {
        private GscMediaChannelID _Camera;
        private double _Alpha;
        private double _Beta;
        private double _SpeedAlpha;
        private double _SpeedBeta;

        /// <summary>
        /// Initializes a new instance of the GscAct_MoveToRelativePosition class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        /// <param name="initAlpha">
        /// The relative part of the horizontal camera position in degrees
        /// </param>
        /// <param name="initBeta">
        /// The relative part of the vertical camera position in degrees
        /// </param>
        /// <param name="initSpeedAlpha">
        /// The speed of the horizontal movement in degrees per second
        /// </param>
        /// <param name="initSpeedBeta">
        /// The speed of the vertical movement in degrees per second
        /// </param>
        public GscAct_MoveToRelativePosition(GscMediaChannelID initCamera, double initAlpha, double initBeta, double initSpeedAlpha, double initSpeedBeta)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.MoveToRelativePosition;
                _Camera = initCamera;
                _Alpha = initAlpha;
                _Beta = initBeta;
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
        /// Provides access to the data of the GscAct_MoveToRelativePosition.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToRelativePosition.aAlpha
        /// property.
        /// </summary>
        public double aAlpha
        {
            get { return _Alpha; }
            set { _Alpha = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToRelativePosition.aBeta
        /// property.
        /// </summary>
        public double aBeta
        {
            get { return _Beta; }
            set { _Beta = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToRelativePosition.aSpeedAlpha
        /// property.
        /// </summary>
        public double aSpeedAlpha
        {
            get { return _SpeedAlpha; }
            set { _SpeedAlpha = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToRelativePosition.aSpeedBeta
        /// property.
        /// </summary>
        public double aSpeedBeta
        {
            get { return _SpeedBeta; }
            set { _SpeedBeta = value; }
        }
    }
}
