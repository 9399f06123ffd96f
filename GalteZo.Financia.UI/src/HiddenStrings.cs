// The lookups through which this assembly's code reads its hidden strings.
// The hidden text is not held in this project: each lookup returns an empty string
// (the start-up call does nothing).
namespace vJiGl01UUJfXfNWas3
{
    internal static class DyyVDbaRvM1YfIq9il
    {
        internal static string KX0HrYNeb(int id) { return ""; }
    }
}

namespace cH8IXcwQY4Peh2qpAn
{
    internal static class xrUtBVoaXtCT6B0w6a
    {
        internal static void AIxCWXUzlXPOB() { }
    }
}
