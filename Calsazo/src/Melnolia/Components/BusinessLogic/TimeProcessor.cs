using System;
using System.Collections.Generic;
using System.Text;

namespace Calsazo.Melnolia.Components.BusinessLogic
{
    /// <summary>
    /// One measured step: its name, how long it took and how many bytes it moved.
    /// </summary>
    public class TimeProcessor
    {
        public string Nome { get; private set; }
        public TimeSpan Tempo { get; private set; }
        public int Bytes { get; private set; }

        public TimeProcessor(string nome, TimeSpan tempo, int bytes)
        {
            Nome = nome;
            Tempo = tempo;
            Bytes = bytes;
        }

        public override string ToString()
        {
            return string.Format("{0}: {1:0} ms, {2} bytes", Nome, Tempo.TotalMilliseconds, Bytes);
        }
    }

    /// <summary>
    /// The measured steps; ToString prints one line per step and the totals.
    /// </summary>
    public class TimeProcessorCollection : List<TimeProcessor>
    {
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            TimeSpan total = TimeSpan.Zero;
            long bytes = 0;

            foreach (TimeProcessor tp in this)
            {
                sb.AppendLine(tp.ToString());
                total += tp.Tempo;
                bytes += tp.Bytes;
            }

            sb.AppendFormat("Total: {0:0} ms, {1} bytes", total.TotalMilliseconds, bytes);
            return sb.ToString();
        }
    }
}
