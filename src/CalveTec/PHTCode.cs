/*
 * Holds a code's text together with its format, both as strings.
 */
namespace CalveTec
{
    public class PHTCode
    {
        public string text { get; set; }
        public string format { get; set; }
    }
}
