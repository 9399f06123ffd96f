using System.Collections.Generic;

namespace GalteZo.Job.Logic
{
    /// <summary>
    /// The channel-code table OparateCustoms.UpdateCusSta builds once (code → branch number) and
    /// looks each customs channel up in.
    /// </summary>
    internal static class CounterRegistry
    {
        internal static Dictionary<string, int> Tallies;
    }
}
