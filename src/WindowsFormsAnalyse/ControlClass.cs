/*
 * Runs database commands whose text comes from MemoryAccess.DecryptString for numeric ids, often
 * filled in with string.Format. Results and outcomes go to the shared ModelClass singleton rather
 * than being returned. Callers invoke a method and then read the matching ModelClass property:
 * ResultListTable, ResultTable, ResultDataTable, CurrentDataRowView or IsDeleteSuccess. Skin
 * handling is a chain of three calls: SetSelectSystemSkinDetail loads SystemSkinIndex,
 * SetSystemSkinDetail turns it into StringSkinPath, and SetCurrentFormSkinDetail applies that path
 * to a form. The registration methods write dates computed from DateTime.Now, formatted with
 * decrypted format strings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ProcessMemory;
using Sunisoft.IrisSkin;
namespace WindowsFormsAnalyse
{
	public class ControlClass
	{
		/// <summary>
		/// Created on the first GetInstance call and shared by every later caller.
		/// </summary>
		private static ControlClass instance;
		public static ControlClass GetInstance()
		{
			if (instance == null)
			{
				instance = new ControlClass();
			}
			return instance;
		}
		public void SetSystemDateTime()
		{
			ModelClass.GetInstance().StringSystemDateTime = string.Format(MemoryAccess.DecryptString(6428), Command.GetFullYearName(), Command.GetLunarCalendar(), Command.GetWeekDay());
		}
		public void SetSelectAttentionDetail(string stringId)
		{
			string commandText = string.Format(MemoryAccess.DecryptString(6466), stringId);
			ModelClass.GetInstance().CurrentDataRowView = SQLiteHelper.ExecuteDataRow(commandText);
		}
		/// <summary>
		/// The outcome is reported through IsDeleteSuccess instead of an exception: any exception
		/// from the command is caught and sets the flag false, so callers must read the flag after
		/// the call.
		/// </summary>
		public void DeleteCurrentAttentionDetail(string stringId)
		{
			string commandText = string.Format(MemoryAccess.DecryptString(6770), stringId);
			try
			{
				SQLiteHelper.ExecuteNonQuery(commandText);
				ModelClass.GetInstance().IsDeleteSuccess = true;
			}
			catch
			{
				ModelClass.GetInstance().IsDeleteSuccess = false;
			}
		}
		public void ClearAttentionDetail()
		{
			string commandText = MemoryAccess.DecryptString(6846);
			try
			{
				SQLiteHelper.ExecuteNonQuery(commandText);
				ModelClass.GetInstance().IsDeleteSuccess = true;
			}
			catch
			{
				ModelClass.GetInstance().IsDeleteSuccess = false;
			}
		}
		public void LoadAllProductDetail()
		{
			LoadAllProductDetail("");
		}
		public void LoadAllProductDetail(string stringTypeName)
		{
			string commandText = MemoryAccess.DecryptString(6896);
			// Whitespace-only names count as empty, so the overload that passes "" runs the base
			// query with nothing appended; a null name would throw at Trim.
			if (stringTypeName.Trim() != "")
			{
				// Doubling each single quote lets a name such as O'Neil sit inside a quoted SQL
				// literal as O''Neil.
				commandText += string.Format(MemoryAccess.DecryptString(6992), stringTypeName.Replace("'", "''"));
			}
			ModelClass.GetInstance().ResultListTable = SQLiteHelper.ExecuteDataset(commandText).Tables[0];
		}
		public void LoadAllProductTypeDetail()
		{
			string commandText = MemoryAccess.DecryptString(7052);
			ModelClass.GetInstance().ResultListTable = SQLiteHelper.ExecuteDataset(commandText).Tables[0];
		}
		public void DeleteCurrentAnalyseDetail(string stringId)
		{
			string commandText = string.Format(MemoryAccess.DecryptString(7156), stringId);
			try
			{
				SQLiteHelper.ExecuteNonQuery(commandText);
				ModelClass.GetInstance().IsDeleteSuccess = true;
			}
			catch
			{
				ModelClass.GetInstance().IsDeleteSuccess = false;
			}
		}
		public void SetSelectAnalyseDetail(string stringId)
		{
			string commandText = string.Format(MemoryAccess.DecryptString(7236), stringId);
			ModelClass.GetInstance().CurrentDataRowView = SQLiteHelper.ExecuteDataRow(commandText);
		}
		public void ClearAnalyseDetail()
		{
			ClearAnalyseDetail("", "");
		}
		public void ClearAnalyseDetail(string stringTypeName)
		{
			ClearAnalyseDetail(stringTypeName, "");
		}
		/// <summary>
		/// Each non-empty argument appends one more fragment, so ClearAnalyseDetail("", "") runs
		/// the base command alone and both fragments apply when both are given.
		/// </summary>
		public void ClearAnalyseDetail(string stringTypeName, string stringName)
		{
			string commandText = MemoryAccess.DecryptString(7586);
			if (stringTypeName.Trim() != "")
			{
				commandText += string.Format(MemoryAccess.DecryptString(7660), stringTypeName.Replace("'", "''"));
			}
			if (stringName.Trim() != "")
			{
				commandText += string.Format(MemoryAccess.DecryptString(7716), stringName.Replace("'", "''"));
			}
			try
			{
				SQLiteHelper.ExecuteNonQuery(commandText);
				ModelClass.GetInstance().IsDeleteSuccess = true;
			}
			catch
			{
				ModelClass.GetInstance().IsDeleteSuccess = false;
			}
		}
		public void SetAnalyseInfoDetail()
		{
			// StringSearchCondition must be set on ModelClass before this call, because it is
			// inserted into the command unchanged.
			string commandText = string.Format(MemoryAccess.DecryptString(7764), ModelClass.GetInstance().StringSearchCondition);
			ModelClass.GetInstance().ResultTable = SQLiteHelper.ExecuteDataset(commandText).Tables[0];
		}
		public void LoadCurrentSettingDetail()
		{
			string commandText = MemoryAccess.DecryptString(8096);
			ModelClass.GetInstance().CurrentDataRowView = SQLiteHelper.ExecuteDataRow(commandText);
		}
		public void SetSelectSystemSkinDetail()
		{
			string commandText = MemoryAccess.DecryptString(8224);
			DataTable dataTable = SQLiteHelper.ExecuteDataset(commandText).Tables[0];
			// With no rows, SystemSkinIndex keeps whatever value it already had; a non-numeric
			// stored value makes int.Parse throw FormatException.
			if (dataTable.Rows.Count > 0)
			{
				ModelClass.GetInstance().SystemSkinIndex = int.Parse(dataTable.Rows[0][MemoryAccess.DecryptString(8286)].ToString());
			}
		}
		public void SetCurrentSystemSkinDetail()
		{
			string commandText = string.Format(MemoryAccess.DecryptString(8302), ModelClass.GetInstance().SystemSkinIndex);
			SQLiteHelper.ExecuteNonQuery(commandText);
		}
		public void SetSystemSkinDetail()
		{
			string stringSkinPath = "";
			// Index 0 and any index outside 1 to 7 both yield an empty path, which
			// SetCurrentFormSkinDetail treats as no skin.
			if (ModelClass.GetInstance().SystemSkinIndex == 0)
			{
				stringSkinPath = "";
			}
			else
			{
				// Each case formats this StartupPath-based string with its own decrypted argument;
				// for example, index 3 uses DecryptString(8440).
				string skinPathFormat = System.Windows.Forms.Application.StartupPath + MemoryAccess.DecryptString(8370);
				switch (ModelClass.GetInstance().SystemSkinIndex)
				{
				case 1:
					stringSkinPath = string.Format(skinPathFormat, MemoryAccess.DecryptString(8402));
					break;
				case 2:
					stringSkinPath = string.Format(skinPathFormat, MemoryAccess.DecryptString(8426));
					break;
				case 3:
					stringSkinPath = string.Format(skinPathFormat, MemoryAccess.DecryptString(8440));
					break;
				case 4:
					stringSkinPath = string.Format(skinPathFormat, MemoryAccess.DecryptString(8454));
					break;
				case 5:
					stringSkinPath = string.Format(skinPathFormat, MemoryAccess.DecryptString(8474));
					break;
				case 6:
					stringSkinPath = string.Format(skinPathFormat, MemoryAccess.DecryptString(8494));
					break;
				case 7:
					stringSkinPath = string.Format(skinPathFormat, MemoryAccess.DecryptString(8504));
					break;
				default:
					stringSkinPath = "";
					break;
				}
			}
			ModelClass.GetInstance().StringSkinPath = stringSkinPath;
		}
		public void SetCurrentFormSkinDetail(Form currentForm, bool removeValue)
		{
			// A new SkinEngine is built on every call from StringSkinPath, so SetSystemSkinDetail
			// must run first for the current index to take effect.
			SkinEngine skinEngine = new SkinEngine();
			skinEngine.SkinFile = ModelClass.GetInstance().StringSkinPath;
			if (ModelClass.GetInstance().StringSkinPath.Trim() != "")
			{
				// When removeValue is true, the form is detached before it is added again, so a
				// form that is already registered is re-added rather than left as it was.
				if (removeValue)
				{
					skinEngine.RemoveForm(currentForm, true);
				}
				skinEngine.AddForm(currentForm);
				return;
			}
			// An empty path removes skinning from the form instead of adding it.
			skinEngine.RemoveForm(currentForm, true);
		}
		public void SetCurrentFormSkinDetail(Form currentForm)
		{
			SetCurrentFormSkinDetail(currentForm, false);
		}
		public void CreateRegisterTableDetail()
		{
			string commandText = string.Format(MemoryAccess.DecryptString(8516));
			SQLiteHelper.ExecuteNonQuery(commandText);
		}
		public void SetRegisterTableDetail()
		{
			string commandText = MemoryAccess.DecryptString(8820);
			ModelClass.GetInstance().ResultDataTable = SQLiteHelper.ExecuteDataset(commandText).Tables[0];
		}
		public void UpdateRegisterSerialNumberDetail(string stringSerialNumber)
		{
			// These defaults, code 3 and an expiry of now, are kept for an empty serial or for one
			// whose key character matches none of the four cases.
			int num = 3;
			DateTime dateTime = DateTime.Now;
			if (stringSerialNumber.Trim() != "")
			{
				// The key is the third character from the end, so "ABCDE" gives "C"; a non-empty
				// serial shorter than three characters makes Substring throw
				// ArgumentOutOfRangeException.
				string key = stringSerialNumber.Substring(stringSerialNumber.Length - 3, 1);
				// Codes 0 and 1 get an expiry one year from now, code 2 six months, and code 3
				// three months.
				if (key == MemoryAccess.DecryptString(8974))
				{
					num = 0;
					dateTime = DateTime.Now.AddYears(1);
				}
				else if (key == MemoryAccess.DecryptString(8980))
				{
					num = 1;
					dateTime = DateTime.Now.AddYears(1);
				}
				else if (key == MemoryAccess.DecryptString(8986))
				{
					num = 2;
					dateTime = DateTime.Now.AddMonths(6);
				}
				else if (key == MemoryAccess.DecryptString(8992))
				{
					num = 3;
					dateTime = DateTime.Now.AddMonths(3);
				}
			}
			string commandText = string.Format(MemoryAccess.DecryptString(8998), stringSerialNumber, num, dateTime.ToString(MemoryAccess.DecryptString(9142)));
			SQLiteHelper.ExecuteNonQuery(commandText);
		}
		public void SubmitRegisterTableDetail()
		{
			// Writes the current time and a time 90 days later, each formatted with its own
			// decrypted pattern.
			string commandText = string.Format(MemoryAccess.DecryptString(9166), DateTime.Now.ToString(MemoryAccess.DecryptString(9358)), DateTime.Now.AddDays(90.0).ToString(MemoryAccess.DecryptString(9382)));
			SQLiteHelper.ExecuteNonQuery(commandText);
		}
		public void UpdateRegisterTableDetail(int intDayUse)
		{
			// The second date is intDayUse days from now: 30 gives a date thirty days ahead, and a
			// negative count gives a date in the past.
			string commandText = string.Format(MemoryAccess.DecryptString(9406), DateTime.Now.ToString(MemoryAccess.DecryptString(9580)), intDayUse, DateTime.Now.AddDays((double)intDayUse).ToString(MemoryAccess.DecryptString(9604)));
			SQLiteHelper.ExecuteNonQuery(commandText);
		}
		public void UpdateRegisterTableDetail(string stringDateTimeLast, int intDayUse)
		{
			// Unlike the other overload, the timestamp comes from the caller as a preformatted
			// string and is not computed here.
			string commandText = string.Format(MemoryAccess.DecryptString(9628), stringDateTimeLast, intDayUse);
			SQLiteHelper.ExecuteNonQuery(commandText);
		}
		public void UpdateRegisterLastDateTimeDetail(string stringDateTimeLast)
		{
			string commandText = string.Format(MemoryAccess.DecryptString(9728), stringDateTimeLast);
			SQLiteHelper.ExecuteNonQuery(commandText);
		}
	}
}
