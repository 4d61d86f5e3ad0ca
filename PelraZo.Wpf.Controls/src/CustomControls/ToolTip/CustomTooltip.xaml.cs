namespace PelraZo.Wpf.Controls.CustomControls.ToolTip
{
}
