/*
 * The modes the shell switches to when a page closes.
 */
namespace RENVABEX.Enmu
{
    public enum XuanzeMode
    {
        Shezhi
    }
}
