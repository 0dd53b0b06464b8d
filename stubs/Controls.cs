// Stand-in for the screen runtime, which can't be had here: the control type of its screens.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl { }
}
