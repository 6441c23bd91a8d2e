/*
 * Shows the main city function tip window for a function id. The body must be a boxed int. The row
 * comes from SCMaincityFunctionTR, and its name, description and opening condition keys are
 * resolved through SLanguageMulityMgr; the icon passes through as is. A missing row only logs an
 * error.
 */
using fb;
using UnityEngine;

/// <summary>
/// 主城的功能点解读
/// </summary>
public class MainCityFunctionTipCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {

        base.Excetue(note);

        int id = (int)note.Body;

        SCMaincityFunctionTR tr_data = (SCMaincityFunctionTR)LocalDataManager.getInstance().GetDataById(id, typeof(SCMaincityFunctionTR));
        if (tr_data != null)
        {
            UIWindowFunctionTip.FunctionData data = new UIWindowFunctionTip.FunctionData();
            data.icon = tr_data.icon;
            data.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(tr_data.name);
            data.content = SLanguageMulityMgr.Instance.GetLanguageChValBykey(tr_data.des);
            data.condition = SLanguageMulityMgr.Instance.GetLanguageChValBykey(tr_data.open_condition);

            Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowFunctionTip), data, 0);

            

        }
        else
        {
            Debuger.LogError("功能id不存在");
        }


    }
    
}
