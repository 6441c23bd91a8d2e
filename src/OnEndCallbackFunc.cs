/*
 * Delegates for a parameterless end callback and an event taking a CParam.
 */
using UnityEngine;

public delegate void OnEndCallbackFunc();
public delegate void ParamEventDelegate(CParam cparam);
