/*
 * An empty BaseMediator subclass that adds no members, so it behaves exactly as its base does.
 */
using UnityEngine;

public class UIWindowEmptyRaycast : BaseMediator
{
     
}
