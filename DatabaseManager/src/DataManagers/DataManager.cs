/*
 * Runs SQL text against an Access database over one shared OLE DB connection and turns result rows
 * into model objects by matching each column name to a public property name. Each public method
 * fills a fresh DataTable through an adapter; they differ only in returning the mapped objects,
 * the raw table, or both from the same fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;

namespace DatabaseManager.DataManagers
{
	public class DataManager
	{
		/// <summary>
		/// The database file must sit next to the entry executable (next to this library where there
		/// is none, as under a test host), because the path is resolved once, at type initialisation.
		/// </summary>
		private static readonly string _connectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;" + @"Data Source=" + Path.GetDirectoryName(Assembly.GetEntryAssembly()?.Location ?? new Uri(typeof(DataManager).Assembly.CodeBase).LocalPath) + "\\WoodDB.mdb;" + @"Jet OLEDB:Database Password=<DATABASE_PASSWORD>;";

		/// <summary>
		/// Every query shares this one connection; the adapter's Fill opens it when closed and
		/// closes it again afterwards, so callers never open or dispose it.
		/// </summary>
		private static readonly OleDbConnection _oleDbConnection = new OleDbConnection(_connectionString);

		private static T CreateItemFromRow<T>(DataRow row) where T : new()
		{
			T item = new T();
			SetItemFromRow(item, row);
			return item;
		}

		private static void SetItemFromRow<T>(T item, DataRow row) where T : new()
		{
			foreach (DataColumn c in row.Table.Columns)
			{
				// Lookup is by exact, case-sensitive name, so a column with no identically named
				// property is skipped silently.
				PropertyInfo p = item.GetType().GetProperty(c.ColumnName);
				object v = row[c];
				// A NULL cell leaves the property at its initializer, e.g. a NULL Emin keeps
				// Table4A's 510. Other values are assigned without conversion, so the column's
				// type must match the property type or SetValue throws.
				if (p != null && v != DBNull.Value)
					p.SetValue(item, row[c], null);
			}
		}

		public static List<T> GetList<T>(string query) where T : new()
		{
			using (OleDbCommand cmd = new OleDbCommand(query, _oleDbConnection))
			{
				using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
				{
					DataTable dt = new DataTable();
					dt.Locale = CultureInfo.InvariantCulture;
					adapter.Fill(dt);
					// An empty result yields an empty list.
					return (from DataRow row in dt.AsEnumerable() select CreateItemFromRow<T>(row)).ToList();
				}
			}
		}

		public static DataTable GetDataTable(string query)
		{
			using (OleDbCommand cmd = new OleDbCommand(query, _oleDbConnection))
			{
				using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
				{
					DataTable dt = new DataTable();
					dt.Locale = CultureInfo.InvariantCulture;
					adapter.Fill(dt);
					return dt;
				}
			}
		}

		public static (List<T> ItemList, DataTable Data) GetListAndDataTable<T>(string query) where T : new()
		{
			using (OleDbCommand cmd = new OleDbCommand(query, _oleDbConnection))
			{
				using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
				{
					DataTable dt = new DataTable();
					dt.Locale = CultureInfo.InvariantCulture;
					adapter.Fill(dt);
					// Both halves come from one fill, so item i was built from row i of the
					// returned table.
					return ((from DataRow row in dt.AsEnumerable() select CreateItemFromRow<T>(row)).ToList(), dt);
				}
			}
		}
	}
}
