using ALVEZO.DalriRio.Wrapper.Actions;

namespace ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Provides the information that iris open should be 
    /// triggered for a specific camera.
    /// </summary>
    public class GscAct_IrisOpen : GscAction
    {
        private GscMediaChannelID _Camera;

        /// <summary>
        /// Initializes a new instance of the GscAct_IrisOpen class.
        /// </summary>
        /// <param name="initCamera">
        /// Camera ID
        /// </param>
        public GscAct_IrisOpen(GscMediaChannelID initCamera)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.IrisOpen;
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
        /// Provides access to the data of the GscAct_IrisOpen.aCamera
        /// property.
        /// </summary>
        public GscMediaChannelID aCamera
        {
            get { return _Camera; }
            set { _Camera = value; }
        }
    }
}
