/// <summary>
/// Where a chat message came from (CommonChatData.chatRes). Its values are given by the hot-fix
/// chat code, which is not part of this build; the cache stores them as numbers.
/// </summary>
public enum ChatResource
{
}
