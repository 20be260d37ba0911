/*
 * Four caller kinds, Cancel through Close_gui, numbered 0 to 3.
 */
namespace CALREREL.Src.Parameterize
{
    public enum EnumCaller
    {
        Cancel,
        Apply,
        OK,
        Close_gui
    };
}
