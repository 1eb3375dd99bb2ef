/*
 * Groups the values for a call-in: serial and reference numbers, a notify type, a name, a comment
 * and an optional log date.
 */
namespace Telvitia.Models
{
    using System;

    public class CallInParameters
    {
        public int SerialNo { get; set; }

        public int RefContType { get; set; }

        public int RefSerialNo { get; set; }

        public int NotifyType { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }

        public DateTime? LogDate { get; set; }
    }
}
