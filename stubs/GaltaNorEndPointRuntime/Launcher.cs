// Stand-in for GaltaNorEndPointRuntime's launcher, which can't be had here.
using System;
using System.Collections.Generic;
using GaltaNorEndPointRuntime.Infrastructure.Runtime.Abstract;
using GaltaNorEndPointRuntime.Infrastructure.Startup.Abstract;

namespace GaltaNorEndPointRuntime.Infrastructure.Startup.Abstract
{
    /// <summary>
    /// Runs the host's programs.
    /// </summary>
    public interface ILauncher
    {
        void Run(string[] args);
    }
}

namespace GaltaNorEndPointRuntime.Infrastructure.Startup
{
    /// <summary>
    /// Starts every program, waits for Enter or the end of standard input, then stops them.
    /// </summary>
    public class Launcher : ILauncher
    {
        private readonly IEnumerable<IProgram> _programs;

        public Launcher(IEnumerable<IProgram> programs)
        {
            _programs = programs;
        }

        public void Run(string[] args)
        {
            foreach (var program in _programs)
            {
                program.Start();
                Console.WriteLine("{0} started", program.Name);
            }
            Console.ReadLine();
            foreach (var program in _programs)
            {
                program.Stop();
                Console.WriteLine("{0} stopped", program.Name);
            }
        }
    }
}
