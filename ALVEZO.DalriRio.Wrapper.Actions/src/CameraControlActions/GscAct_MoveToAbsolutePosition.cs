namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that the camera's position and speed should be set for a specific camera.
    /// </summary>
    public class GscAct_MoveToAbsolutePosition : GscAction
    {
        private GscMediaChannelID _Camera;
        private double _Alpha;
        private double _Beta;
        private double _SpeedAlpha;
        private double _SpeedBeta;

        /// <summary>
        /// Initializes a new instance of the GscAct_MoveToAbsolutePosition class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        /// <param name="initAlpha">
        /// The horizontal camera position in degrees
        /// </param>
        /// <param name="initBeta">
        /// The vertical camera position in degrees
        /// </param>
        /// <param name="initSpeedAlpha">
        /// The speed of the horizontal movement in degrees per second
        /// </param>
        /// <param name="initSpeedBeta">
        /// The speed of the vertical movement in degrees per second
        /// </param>
        public GscAct_MoveToAbsolutePosition(GscMediaChannelID initCamera, double initAlpha, double initBeta, double initSpeedAlpha, double initSpeedBeta)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.MoveToAbsolutePosition;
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
        /// Provides access to the data of the GscAct_MoveToAbsolutePosition.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToAbsolutePosition.aAlpha
        /// property.
        /// </summary>
        public double aAlpha
        {
            get { return _Alpha; }
            set { _Alpha = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToAbsolutePosition.aBeta
        /// property.
        /// </summary>
        public double aBeta
        {
            get { return _Beta; }
            set { _Beta = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToAbsolutePosition.aSpeedAlpha
        /// property.
        /// </summary>
        public double aSpeedAlpha
        {
            get { return _SpeedAlpha; }
            set { _SpeedAlpha = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToAbsolutePosition.aSpeedBeta
        /// property.
        /// </summary>
        public double aSpeedBeta
        {
            get { return _SpeedBeta; }
            set { _SpeedBeta = value; }
        }
    }
}
