/*
 * Panel showing a grid bound to the dataset's ControlIDExtractSegment table, with a SegmentType
 * combo.
 */
namespace Erp.UI.App.ControlIDExtractEntry.Panels
{
    public partial class SegmentsListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public SegmentsListPanel()
        {
            // Creates the grid, dataset and combo and applies their layout.
            InitializeComponent();
        }
    }
}
