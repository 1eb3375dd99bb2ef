// Stand-in for the outside Crc32 class that Telvitia.Models' Translations calls; no registry
// serves that library, so this file gives just the member it uses and hands the work on to
// System.IO.Hashing's standard CRC-32.
namespace DamienG.Security.Cryptography
{
    internal static class Crc32
    {
        /// <summary>
        /// Standard CRC-32 of the buffer.
        /// </summary>
        public static uint Compute(byte[] buffer)
        {
            return System.IO.Hashing.Crc32.HashToUInt32(buffer);
        }
    }
}
