/*
 * Empty placeholder class with no members or behaviour.
 */
namespace INOUTALIMENTI.Class
{
    class dynamiccombobox
    {
    }

}
