using System.Data;
using System.Windows.Forms;
using WinControl;

namespace nsFuncUtil
{
    /// <summary>
    /// Queries to the MES server and helpers for the bound combos. A reply starts with "OK" or
    /// "NG"; after NG comes the message, after OK records joined by '\x006' with fields joined by
    /// '\x004', the first record naming the columns.
    /// </summary>
    public class FuncUtil
    {
        private const char cFieldDiv = '\x004';
        private const char cRecordDiv = '\x006';

        #region Server
        /// <summary>
        /// Runs a query and, on "OK", hands back a new table of string columns with its rows, so
        /// a table still bound to a combo is never refilled. Otherwise "NG" and the message.
        /// </summary>
        public static string GetDataSql(Form frm, string szSql, ref DataTable dtData, ref int nRowCount, string szServerIP, string szPortNo)
        {
            string szReply = SendRecv(szSql, szServerIP, szPortNo);
            if (!szReply.StartsWith("OK")) return szReply;

            string[] szRecords = szReply.Substring(2).Split(cRecordDiv);
            DataTable dtResult = new DataTable();
            foreach (string szColumn in szRecords[0].Split(cFieldDiv))
            {
                if (szColumn.Length > 0) dtResult.Columns.Add(szColumn, typeof(string));
            }
            for (int nRecord = 1; nRecord < szRecords.Length; nRecord++)
            {
                string[] szFields = szRecords[nRecord].Split(cFieldDiv);
                DataRow dr = dtResult.NewRow();
                for (int nCol = 0; nCol < dtResult.Columns.Count && nCol < szFields.Length; nCol++)
                    dr[nCol] = szFields[nCol];
                dtResult.Rows.Add(dr);
            }
            dtData = dtResult;
            nRowCount = dtResult.Rows.Count;
            return "OK";
        }

        /// <summary>Runs a statement that returns no rows: "OK", or "NG" and the message.</summary>
        public static string ExcuteSql(Form frm, string szSql, string szServerIP, string szPortNo)
        {
            string szReply = SendRecv(szSql, szServerIP, szPortNo);
            return szReply.StartsWith("OK") ? "OK" : szReply;
        }

        private static string SendRecv(string szSql, string szServerIP, string szPortNo)
        {
            nsSocketClient.SocketClient client = new nsSocketClient.SocketClient();
            if (!client.SocketSendRecv(szServerIP, szPortNo, szSql))
                return "NG" + "서버와 통신할 수 없습니다. (" + client.szRecvData + ")";
            if (client.szRecvData.StartsWith("OK") || client.szRecvData.StartsWith("NG"))
                return client.szRecvData;
            return "NG" + "서버 응답을 알 수 없습니다.";
        }
        #endregion

        #region Combo
        public static string GetComboValue(SSMComboBox combo)
        {
            object value = combo.getSelectedItemValue();
            return combo.getSelectedItemIndex() < 0 || value == null ? "" : value.ToString();
        }

        public static string GetComboText(SSMComboBox combo)
        {
            return combo.getSelectedItemIndex() < 0 ? "" : combo.SelectedText;
        }

        /// <summary>Selects the item holding that value; nothing changes when there is none.</summary>
        public static void SetComboValueByBinding(SSMComboBox combo, string szValue)
        {
            int nIndex = FindRow(combo, szValue);
            if (nIndex >= 0) combo.SelectedIndex = nIndex;
        }

        /// <summary>Removes the item holding that value from the table the combo is bound to.</summary>
        public static void DelComboItemByValue(SSMComboBox combo, string szValue)
        {
            int nIndex = FindRow(combo, szValue);
            if (nIndex >= 0) ((DataTable)combo.DataSource).Rows.RemoveAt(nIndex);
        }

        private static int FindRow(SSMComboBox combo, string szValue)
        {
            DataTable dtBound = combo.DataSource as DataTable;
            if (dtBound == null) return -1;
            for (int nRow = 0; nRow < dtBound.Rows.Count; nRow++)
            {
                if (dtBound.Rows[nRow][combo.ValueMember].ToString() == szValue) return nRow;
            }
            return -1;
        }
        #endregion
    }
}
