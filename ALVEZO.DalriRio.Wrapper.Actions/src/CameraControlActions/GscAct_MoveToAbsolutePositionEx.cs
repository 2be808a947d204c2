namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that the camera's position should be set for a specific camera.
    /// </summary>
    public class GscAct_MoveToAbsolutePositionEx : GscAction
    {
        private GscMediaChannelID _Camera;
        private double _Alpha;
        private double _Beta;
        private double _Zoom;
        private double _Focus;

        /// <summary>
        /// Initializes a new instance of the GscAct_MoveToAbsolutePositionEx class.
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
        /// <param name="initZoom">
        /// The zoom position as value between zero and 100
        /// </param>
        /// <param name="initFocus">
        /// The focus position as value between zero and 100
        /// </param>
        public GscAct_MoveToAbsolutePositionEx(GscMediaChannelID initCamera, double initAlpha, double initBeta, double initZoom, double initFocus)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.MoveToAbsolutePositionEx;
                _Camera = initCamera;
                _Alpha = initAlpha;
                _Beta = initBeta;
                _Zoom = initZoom;
                _Focus = initFocus;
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
        /// Provides access to the data of the GscAct_MoveToAbsolutePositionEx.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToAbsolutePositionEx.aAlpha
        /// property.
        /// </summary>
        public double aAlpha
        {
            get { return _Alpha; }
            set { _Alpha = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToAbsolutePositionEx.aBeta
        /// property.
        /// </summary>
        public double aBeta
        {
            get { return _Beta; }
            set { _Beta = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToAbsolutePositionEx.aZoom
        /// property.
        /// </summary>
        public double aZoom
        {
            get { return _Zoom; }
            set { _Zoom = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_MoveToAbsolutePositionEx.aFocus
        /// property.
        /// </summary>
        public double aFocus
        {
            get { return _Focus; }
            set { _Focus = value; }
        }
    }
}
