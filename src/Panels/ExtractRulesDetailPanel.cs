/*
 * Builds an EpiBasePanel whose designer-made controls are bound to ControlIDExtractPCID fields.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.ControlIDExtractEntry.Panels
{
    public partial class ExtractRulesDetailPanel : EpiBasePanel
    {
        public ExtractRulesDetailPanel()
        {
            InitializeComponent();
        }
    }
}
