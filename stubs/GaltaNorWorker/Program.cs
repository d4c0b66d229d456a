// Stand-in for GaltaNorWorker's Program, whose full name the host traces.
namespace GaltaNorWorker.Infrastructure
{
    /// <summary>
    /// Empty stand-in.
    /// </summary>
    public class Program
    {
    }
}
