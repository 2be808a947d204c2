/*
 * Once the core object is available, InitializeInternal hands it to each child collection control
 * and to the license control, so those children are initialized only after this control receives
 * the core.
 */
using Melbevik.Common.Interfaces;
using Melbevik.Apps.Client.Controls.Scanner;

namespace Melbevik.Apps.Client.Controls
{
    internal partial class MainControl
    {
        public MainControl()
        {
            InitializeComponent();
        }

        protected override void InitializeInternal()
        {
            OperatorCollectionControl.Initialize(EldenixCore);
            ScannerCollectionControl.Initialize(EldenixCore);
            CameraCollectionControl.Initialize(EldenixCore);
            AreaCollectionControl.Initialize(EldenixCore);
            IntegrationCollectionControl.Initialize(EldenixCore);
            LicenseControl.Initialize(EldenixCore);
        }
    }
}
