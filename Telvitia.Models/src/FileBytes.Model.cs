/*
 * Holds a file's raw bytes together with its type, its file name and a download flag. The class
 * has no serialization attributes.
 */
using System;

namespace Telvitia.Models
{
    public class FileBytes : Resource
    {
        public byte[] Bytes { get; set; }
        public FileType Type { get; set; }
        public bool Download { get; set; }
        public string FileName { get; set; }
    }
}
