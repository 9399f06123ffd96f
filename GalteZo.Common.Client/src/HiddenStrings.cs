// Hidden-string lookup that BaseOp.cs and ControlsTag.cs call.
// The hidden text is not held in this project: every lookup returns an empty string.
// Nothing here decodes, guesses or holds the original strings.
namespace vJiGl01UUJfXfNWas3
{
	internal static class DyyVDbaRvM1YfIq9il
	{
		internal static string KX0HrYNeb(int id)
		{
			return "";
		}
	}
}
