using ALVEZO.DalriRio.Wrapper.Actions;

namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that iris close should be 
    /// triggered for a specific camera.
    /// </summary>
    public class GscAct_IrisClose : GscAction
    {
        private GscMediaChannelID _Camera;

        /// <summary>
        /// Initializes a new instance of the GscAct_IrisClose class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        public GscAct_IrisClose(GscMediaChannelID initCamera)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.IrisClose;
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
        /// Provides access to the data of the GscAct_IrisClose.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }
    }
}
