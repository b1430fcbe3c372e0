using System;
using System.Windows.Forms;

namespace 画像リサイズ君4
{
    // --- オブジェクトと設定の器 ---
    public class WatermarkSetting
    {
        /// <summary>
        /// One watermark entry; Type decides whether TextOrPath holds text or an image file path.
        /// </summary>
        public WatermarkType Type { get; set; }
        public string TextOrPath { get; set; }
        public WatermarkMode Mode { get; set; }
        public float Opacity { get; set; }
        /// <summary>
        /// Scale starts at 1.0 so an entry created without a size setting keeps its full size.
        /// </summary>
        public float Scale { get; set; } = 1.0f;
    }

    /// <summary>
    /// Groups the controls that edit one watermark entry so they can be read and removed together.
    /// </summary>
    public class WatermarkUIRow
    {
        public int Index { get; set; } // Tagだと型変換でバグる事があるので明示的に持つ
        public CheckBox ChkEnable { get; set; }
        public ComboBox CmbType { get; set; }
        /// <summary>
        /// Declared as Control because the kind of editor depends on the watermark type.
        /// </summary>
        public Control ContentControl { get; set; } // TextBox or ComboBox or Button
        public Button BtnBrowse { get; set; }       // 参照ボタン（あれば）

        public ComboBox CmbMode { get; set; }

        public Label LblSizeTitle { get; set; }   // "サイズ:"の文字
        public TrackBar TrkSize { get; set; }
        public Label LblSizeVal { get; set; }     // 数値表示（例: "80%"）

        public Label LblOpacityTitle { get; set; } // "濃さ:"の文字
        public TrackBar TrkOpacity { get; set; }
        public Label LblOpacityVal { get; set; }  // 数値表示

        public Button BtnRemove { get; set; }
        public Panel RowPanel { get; set; }
    }

    /// <summary>
    /// Whether a watermark's TextOrPath holds text or an image file path.
    /// </summary>
    public enum WatermarkType { Text, Image }

    /// <summary>
    /// How a watermark is placed; no line here names a mode yet.
    /// </summary>
    public enum WatermarkMode { }
}
