/*
 * Declares no members, yet FrmManiMan still creates and resets one instance.
 */
namespace NetCheckTool.Manager
{
    class OverMan
    {
    }
}
