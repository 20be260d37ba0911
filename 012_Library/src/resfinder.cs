/// <summary>
/// Empty type whose assembly the ToolboxBitmap attribute on DTGLblCmbUnit uses to find its bitmap
/// resource.
/// </summary>
internal class resfinder
{
  public resfinder()
  {
  }
}
