/*
 * Sets up the main-city player when the command runs: a floor box collider is built first, then
 * the player model is spawned, given a PlayerMoveAi and placed under a new "player_ai" root at the
 * world origin, and the main camera's x is moved onto it. Every object it creates is passed to
 * AssetResourcesMgr.AddAlreadyLoadModel, and the root is stored as the "player_ai" hanging point
 * after the old hanging points are cleared.
 */
using UnityEngine;

public class CreatMainCityPlayerCommand : SimpleCommand
{
    #region extend Command
    public CreatMainCityPlayerCommand() { }

    public override void Excetue(INotification note)
    {
        base.Excetue(note);


        BoxCollider bd = new GameObject("floorCollider").AddComponent<BoxCollider>();
        bd.transform.position = Vector3.zero;
        bd.size = new Vector3(100, 1, 8);
        // A size of 100x1x8 with this center spans x from -22 to 78 and y from -1 to 0, so the top
        // face of the floor lies at y = 0.
        bd.center = new Vector3(28, -0.5f, -0.6f);
        Singleton<AssetResourcesMgr>.Instance.AddAlreadyLoadModel(bd.gameObject);
        CreateRolePlayAI();
    }
    #endregion

    private void CreateRolePlayAI()
    {
        GameObject role = (GameObject)MonoBehaviour.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadModelGame("h_41_nl_p", false, true));
        Singleton<AssetResourcesMgr>.Instance.AddAlreadyLoadModel(role);
        PlayerMoveAi p = role.AddComponent<PlayerMoveAi>();
        p.Initial();
        p.SetCamAndBorderParameter(430, 260, -13.2f, 21.1f, 6.6f, 2.5f);
        // Hanging points are cleared before the new root is made, so the AddEmtryHangingPoint call
        // at the end adds "player_ai" after the earlier entries are gone.
        Singleton<AssetResourcesMgr>.Instance.ClearEmtryHangingPoint();
        Transform trans = new GameObject().transform;
        trans.position = Vector3.zero;
        trans.name = "player_ai";
        trans.gameObject.SetActive(true);
        role.transform.SetParent(trans);
        role.transform.localPosition = new Vector3(5.99f, 0, -1.83f);
        role.transform.localEulerAngles = new Vector3(0, -174.53f, 0);

        Vector3 camPosition = UnityEngine.Camera.main.gameObject.transform.position;
        // The root sits at the origin with no rotation, so the role's world x equals its local
        // 5.99; only x is copied, so the camera keeps its height and depth.
        camPosition.x = role.transform.position.x;
        UnityEngine.Camera.main.gameObject.transform.position = camPosition;

        Singleton<AssetResourcesMgr>.Instance.AddAlreadyLoadModel(trans.gameObject);
        Singleton<AssetResourcesMgr>.Instance.AddEmtryHangingPoint("player_ai", trans);
    }

}
