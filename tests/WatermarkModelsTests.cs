/*
 * Checks that a WatermarkSetting defaults to full scale and that removing a row panel takes its
 * child controls off the parent with it.
 */
using System.Windows.Forms;
using Xunit;

namespace 画像リサイズ君4
{
    public class WatermarkModelsTests
    {
        [Fact]
        public void SettingMadeWithoutSizeKeepsFullSize()
        {
            Assert.Equal(1.0f, new WatermarkSetting().Scale);
        }

        [Fact]
        public void RemovingRowPanelLeavesNoControlOnParent()
        {
            var parent = new Panel();
            var row = new WatermarkUIRow { ContentControl = new TextBox(), BtnRemove = new Button(), RowPanel = new Panel() };
            row.RowPanel.Controls.AddRange(new Control[] { row.ContentControl, row.BtnRemove });
            parent.Controls.Add(row.RowPanel);
            // Content and remove button stay children of RowPanel, so the parent ends with
            // nothing.
            parent.Controls.Remove(row.RowPanel);
            Assert.Empty(parent.Controls);
        }
    }
}
