/*
 * DelegateFiltrate takes a pattern and a FiltrateDelegate, which tests text against a DataRow.
 */
using System.Data;

namespace TorneDex.Util
{
    public delegate void DelegateFiltrate(string pattern, FiltrateDelegate filtrateMethod);

    public delegate bool FiltrateDelegate(string text, DataRow row);
}
