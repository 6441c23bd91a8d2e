/*
 * Base for pooled list entries: ListViewCustom calls Initial before each rebind, and a controller
 * reference can be stored.
 */
using UnityEngine;

public class ListViewItem : MonoBehaviour
{
    protected MonoBehaviour complexListViewCustomCtrl;

    public void SetComplexListViewCustom(MonoBehaviour complexListViewCustomCtrl)
    {
        this.complexListViewCustomCtrl = complexListViewCustomCtrl;
    }

	public virtual void Initial()
    {
    }
}
