/*
 * Recolors a Text's mesh with a vertical gradient running from bottomColor at the lowest vertex to
 * topColor at the highest. ModifyMesh copies out all vertices, finds their lowest and highest y,
 * then writes each vertex back with its color interpolated by height.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Effects/FontGradual")]
[RequireComponent(typeof(Text))]
public class FontGradual : BaseMeshEffect
{
    [SerializeField]
    private Color32 topColor = Color.white;
    [SerializeField]
    private Color32 bottomColor = Color.black;

    public override void ModifyMesh(VertexHelper vh)
    {
        if (!IsActive())
            return;

        //获取grapic上的属性
        int count = vh.currentVertCount;
        if (count == 0)
            return;

        List<UIVertex> vertexList = new List<UIVertex>();

        for (int i = 0; i < count; i++)
        {
            var vertex = new UIVertex();
            vh.PopulateUIVertex(ref vertex, i);
            vertexList.Add(vertex);
        }
        // Both bounds start at the first vertex, so the else-if is enough: a y beyond one bound
        // cannot also be beyond the other.
        float topY = vertexList[0].position.y;
        float bottomY = vertexList[0].position.y;

        for (int i = 1; i < count; i++)
        {
            float y = vertexList[i].position.y;
            if (y > topY)
            {
                topY = y;
            }
            else if (y < bottomY)
            {
                bottomY = y;
            }
        }
        float uiElementHeight = topY - bottomY;
        for (int i = 0; i < count; i++)
        {
            var vertex = vertexList[i];
            //处理渐变色
            Color32 color = Color32.Lerp(bottomColor, topColor, (vertex.position.y - bottomY) / uiElementHeight);
            vertex.color = color;
            vh.SetUIVertex(vertex, i);
        }
    }
}
