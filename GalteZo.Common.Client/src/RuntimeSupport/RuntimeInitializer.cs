/*
 * Defines a class whose static Initialize method and constructor have empty bodies and are marked
 * so the JIT never inlines them.
 */
namespace RuntimeSupport
{
    class RuntimeInitializer
    {
      private static bool initialized;

      /// <summary>
      /// NoInlining keeps each call to this empty method a real call.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void Initialize()
	  {
	  }

      [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public RuntimeInitializer()
	  {
	  }
    }
}
