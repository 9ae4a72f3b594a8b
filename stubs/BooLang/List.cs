// Stand-in for Boo.Lang's List: a list the launcher adds to and hands on as a sequence.
namespace Boo.Lang
{
    public class List<T> : System.Collections.Generic.List<T>
    {
    }
}
