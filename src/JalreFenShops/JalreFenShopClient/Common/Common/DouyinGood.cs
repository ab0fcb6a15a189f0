/*
 * Declares DouyinGood in the Common namespace; the class has no members.
 */
namespace Common
{
    public class DouyinGood
    {
    }
}
