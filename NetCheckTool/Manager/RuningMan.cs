/*
 * Declares no members, yet ViewManager still creates and holds one instance.
 */
namespace NetCheckTool.Manager
{
    class RuningMan
    {
    }
}
