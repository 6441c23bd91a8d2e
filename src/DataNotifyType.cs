/// <summary>
/// Notification ids. The billboard one hands a battle's bar, buff list or tip to the battle
/// window, which puts it in its blood layer (UIWindowPassBattleNew, CREAT_BATTLE_BLOOD).
/// </summary>
public class DataNotifyType
{
    public const int BUILD_TO_FIGHT_BILLBOARD = NotificationType.ADD_BATTLE_BLOOD_TO_WINDOW;
}
