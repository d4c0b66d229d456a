// Stand-in for GaltaNorEndPointRuntime's program contract.
namespace GaltaNorEndPointRuntime.Infrastructure.Runtime.Abstract
{
    /// <summary>
    /// A program the launcher starts and stops.
    /// </summary>
    public interface IProgram
    {
        string Name { get; }

        void Start();

        void Stop();
    }
}
