using System;
using System.IO;

namespace System.Runtime.CompilerServices
{
    // The compiler's marker for a module initializer, which .NET Framework 4.8 doesn't declare.
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Tests
{
    // The programs under test beep (message boxes, SystemSounds). On a machine with no sound card,
    // Mono's player loops on a thread-pool thread for ever, and those threads starve the pool that
    // the network and database tests wait on. Before any test, ALSA is given a null default device,
    // which takes each sound at once.
    static class NoSoundCard
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void UseNullSoundDevice()
        {
            string Conf = Path.Combine(Path.GetTempPath(), "tests-alsa-null.conf");
            File.WriteAllText(Conf, "pcm.!default { type null }\n");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", Conf);
        }
    }
}
