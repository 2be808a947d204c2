namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that the camera text should be set for a specific camera.
    /// </summary>
    public class GscAct_SetCameraText : GscAction
    {
        private GscMediaChannelID _Camera;
        private string _Text;

        /// <summary>
        /// Initializes a new instance of the GscAct_SetCameraText class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        /// <param name="initText">
        /// Camera's text
        /// </param>
        public GscAct_SetCameraText(GscMediaChannelID initCamera, string initText)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.SetCameraText;
                _Camera = initCamera;
                _Text = initText;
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
        /// Provides access to the data of the GscAct_SetCameraText.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_SetCameraText.aText
        /// property.
        /// </summary>
        public string aText
        {
            get { return _Text; }
            set { _Text = value; }
        }
    }
}
