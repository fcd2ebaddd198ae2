// Stand-in for the csBiz helper library, which no package registry serves. Only the members
// that ThaiReferSync calls are here.
using System;
using System.Windows.Forms;

namespace csBiz.Extension
{
    public static class csExtString
    {
        /// <summary>The last <paramref name="length"/> characters, or the whole text when it is shorter.</summary>
        public static string Right(this string value, int length)
        {
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }
    }
}

namespace csBiz.Data
{
    public static class csDataSqlServer
    {
        /// <summary>Disposes a data object (a DataTable, DataSet, connection...) when asked to; null is ignored.</summary>
        public static void DisposeObject(IDisposable obj, bool dispose)
        {
            if (dispose && obj != null)
            {
                obj.Dispose();
            }
        }
    }
}

namespace csBiz.Utils
{
    public static class csUtilsMsg
    {
        public static void MsgBox_Error(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
