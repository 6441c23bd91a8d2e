/*
 * Input parameter types for behaviour-tree nodes; the subclass carries a role's data.
 */
using UnityEngine;

public class BevNodeInputParam
{
}

public class NieYuConditionParam : BevNodeInputParam
{
    public BaseRoleData roleData;
}
