/*
 * On Awake, initializes this role, sets environment 1 and passes itself to its BaseAIUnit as
 * precondition input.
 */
using UnityEngine;

public class MainCityAiData : BaseRoleData {
    


    private Transform mTrans;
    private void Awake()
    {
        this.Initial();
        this.environment = 1;
        mTrans = this.transform;
        this.transform.GetComponent<BaseAIUnit>().UpdatePreconParam(new NieYuConditionParam { 
            roleData = this
        });
    }
}
