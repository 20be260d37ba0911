/// <summary>
/// Empty class whose type only anchors the toolbox bitmap lookup.
/// </summary>
class resBitMap
{
  public resBitMap ()
  {

  }
}
