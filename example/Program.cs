/*
 * Builds one watermark row of WinForms controls per command-line argument on a shared panel, then
 * reads each row back as a WatermarkSetting and prints it. Arguments naming an existing file
 * become Image rows; all others become Text rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using 画像リサイズ君4;

// One watermark row per argument on one parent panel; an existing file is an image.
var parent = new Panel();
var rows = new List<WatermarkUIRow>();
foreach (var arg in args)
{
    var isImage = File.Exists(arg);
    if (isImage)
    {
        var info = new ImageInfoCache { FilePath = arg, FileLength = new FileInfo(arg).Length };
        Console.WriteLine($"{info.FilePath}: {info.FileLength} bytes");
    }
    var row = new WatermarkUIRow
    {
        Index = rows.Count,
        CmbType = new ComboBox(),
        ContentControl = new TextBox { Text = arg },
        TrkSize = new TrackBar { Maximum = 200, Value = 100 },
        TrkOpacity = new TrackBar { Maximum = 100, Value = 50 },
        BtnRemove = new Button(),
        RowPanel = new Panel(),
    };
    foreach (var type in Enum.GetValues(typeof(WatermarkType))) row.CmbType.Items.Add(type);
    row.CmbType.SelectedItem = isImage ? WatermarkType.Image : WatermarkType.Text;
    row.RowPanel.Controls.AddRange(new Control[] { row.CmbType, row.ContentControl, row.TrkSize, row.TrkOpacity, row.BtnRemove });
    // Removal detaches only the panel; the row stays in rows, so later loops still see it.
    row.BtnRemove.Click += (sender, e) => parent.Controls.Remove(row.RowPanel);
    parent.Controls.Add(row.RowPanel);
    rows.Add(row);
}
foreach (var row in rows)
{
    // Trackbar integers become fractions: opacity 50 gives 0.5, and size 100 gives scale 1.0.
    var setting = new WatermarkSetting
    {
        Type = (WatermarkType)row.CmbType.SelectedItem,
        TextOrPath = row.ContentControl.Text,
        Opacity = row.TrkOpacity.Value / 100f,
        Scale = row.TrkSize.Value / 100f,
    };
    Console.WriteLine($"#{row.Index} {setting.Type} {setting.TextOrPath} opacity {setting.Opacity} scale {setting.Scale}");
}
// Needs at least one argument; with none, rows[0] throws.
rows[0].BtnRemove.PerformClick();
Console.WriteLine($"rows left: {parent.Controls.Count}");
