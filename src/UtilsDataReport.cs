using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using EventCenter;
using fb;
using JalviNor;

/// <summary>
/// Sends new-player operation reports for chosen fight stages and story points. Each key is mapped
/// to a report id, and the reports go out only for listed keys. Both lookup tables are filled
/// lazily on the first report and refilled after ClearDataReportBaseData empties them.
/// </summary>
public class UtilsDataReport : SimpleSingleton<UtilsDataReport>
{
	private Dictionary<string, int> fightDataReportDict = new Dictionary<string, int>();							// 战斗关卡数据
	private Dictionary<string, string> storyDataReportDict = new Dictionary<string, string>();					// 剧情数据

	public void CreateDataReport(string _data_report_param, DataReportType _report_type, string _append_param = "")
	{
		// Both tables are filled and cleared together, so an empty fight table means both are
		// empty and the Adds cannot hit duplicate keys.
		if (fightDataReportDict.Count <= 0)
		{
			AddDataReportBaseData();
		}
		int dataReportID = GetDataReprotID(_data_report_param ,_report_type, _append_param);
		SendDataReportMessage(dataReportID);
	}

	private void AddDataReportBaseData()
	{
		// The fight table maps a stage key straight to its report id, for example "10112" to
		// 10003.
		fightDataReportDict.Add("10111", 10000);
		fightDataReportDict.Add("10112", 10003);
		fightDataReportDict.Add("10113", 10006);
		fightDataReportDict.Add("10114", 10009);

		// Story values hold two '#'-separated report ids; the caller's append index picks one of
		// them.
		storyDataReportDict.Add("11_02", "10011#10012");
		storyDataReportDict.Add("11_06", "10013#10014");
		storyDataReportDict.Add("11_05", "10015#10016");
		storyDataReportDict.Add("11_04", "10017#10018");
		storyDataReportDict.Add("11_03", "10019#10020");
		storyDataReportDict.Add("00_11", "10021#10022");
		storyDataReportDict.Add("12_01", "10023#10024");
	}

	public void ClearDataReportBaseData()
	{
		fightDataReportDict.Clear();
		storyDataReportDict.Clear();
	}

	private void SendDataReportMessage(int dataReportID)
	{
		// An id of 0 means no table entry matched, so nothing is sent.
		if (dataReportID == 0)
			return;

		// The payload is "id|level", for example "10003|5" for report 10003 at player level 5.
		string sendData = dataReportID + "|" + SimpleSingleton<PlayerInfoManager>.Instance.Level;
		GameMessage gameMessage = new GameMessage();
		Command command = new Command();
		NewPlayerOperationCommand newPlayerOperationCommand = new NewPlayerOperationCommand();
		command.newPlayerOperationCommand = newPlayerOperationCommand;

		gameMessage.command = command;
		gameMessage.messageType = MessageType.NEWPLAYER_OPERATION_COMMAND;
		newPlayerOperationCommand.operationType = sendData;
		Singleton<NetworkMgr>.Instance.SendGameMsg(gameMessage);
	}

	private int GetDataReprotID(string _data_report_param ,DataReportType _report_type, string _append_param = "")
	{
		int dataReportID = 0;
		switch (_report_type)
		{
			case DataReportType.FIGHT:
			if (fightDataReportDict.ContainsKey(_data_report_param))
			{
				int battleId = 0;
				int.TryParse(_data_report_param, out battleId);

				// With append "1", the stage reports only while its normal map is unscored; for
				// example, a score of 0 sends the report and a score of 3 sends nothing.
				if (_append_param == "1")
				{
					SmallMapData m = MapManager.Instance.GetNormalSmallMapData(battleId);
					if (m != null && m.FightMapIndiData != null && m.FightMapIndiData.score <= 0)
					{
						dataReportID = fightDataReportDict[_data_report_param];
					}
				}
				else
				{
					// Any other append value reports the stage unconditionally.
					dataReportID = fightDataReportDict[_data_report_param];
				}
			}
			break;
			case DataReportType.STORY:
			dataReportID = GetStoryDataReportID(_data_report_param , _append_param);
			break;
		}
		return dataReportID;
	}

	private int GetStoryDataReportID(string _data_report_param, string _append_param = "")
	{
		int dataReportID = 0;
		int append_Index = -1;
		if ( storyDataReportDict.ContainsKey(_data_report_param) )
		{
			string[] report_string = storyDataReportDict[_data_report_param].Split('#');
			// The append value must parse as an integer; only 0 or 1 fall inside the pair.
			if (report_string.Length > 1 && int.TryParse(_append_param, out append_Index))
			{
				// Example: key "11_02" with append "1" splits "10011#10012" and returns 10012.
				int.TryParse(report_string[append_Index], out dataReportID);
			}
		}
		return dataReportID;
	}
}
