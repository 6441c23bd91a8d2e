/*
 * Drives a dissolve property over time on child renderers that use one specific shader. Awake
 * collects each child renderer, inactive ones included, whose shared material uses that shader and
 * has the property, and pairs it with its own property block. OnEnable restarts the timer and
 * applies the curve's starting value. Update then samples the curve each frame until normalized
 * time reaches 1 and stops writing after that. Values go through MaterialPropertyBlocks, so the
 * shared materials themselves are left unchanged.
 */
using System.Collections.Generic;
using UnityEngine;

public class FxDissoveShaderPlayer : MonoBehaviour
{
    [Header("最大值")]
    public float MaxValue = 1;

    [Header("时长")]
    public float TimeLen = 1;

    [Header("溶解曲线,注意时间轴为0到1")]
    public AnimationCurve DissoveCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

    private int _count;

    private List<RPPair> _pairs;

    private int _shaderHash;

    private int _propID;

    private float _startTime;

    private bool _needUpdate;

    class RPPair
    {
        public Renderer Renderer;
        public MaterialPropertyBlock Block;
    }

    private void Awake()
    {
        Shader shader = Shader.Find("taltano/DissolveShaderAlpha");
        // If the shader is not found, _pairs stays null and _count stays 0, so OnEnable writes
        // nothing and Update disables the component on its first run.
        if (shader == null) return;
        _shaderHash = shader.GetHashCode();
        _propID = Shader.PropertyToID("_strength");
        Renderer[] rends = this.GetComponentsInChildren<Renderer>(true);
        if (rends != null && rends.Length > 0)
        {
            _pairs = new List<RPPair>();
            for (int i = 0; i < rends.Length; i++)
            {
                var mat = rends[i].sharedMaterial;
                if (mat.shader.GetHashCode() != _shaderHash || !mat.HasProperty(_propID))
                {
                    continue;
                }
                RPPair p = new RPPair();
                p.Renderer = rends[i];
                p.Block = new MaterialPropertyBlock();
                // Starts from the renderer's existing block, so other per-renderer overrides are
                // kept when the block is written back.
                rends[i].GetPropertyBlock(p.Block);
                _pairs.Add(p);
            }
            _count = _pairs.Count;
        }
    }

    private void OnEnable()
    {
        _startTime = Time.time;
        _needUpdate = true;
        SetDissoveValue(DissoveCurve.Evaluate(0) * MaxValue);
    }

    // Update is called once per frame
    void Update()
    {
        if (!_needUpdate)
            return;

        if (_pairs == null || _pairs.Count < 1)
        {
            this.enabled = false;
            return;
        }

        // Example: with TimeLen 2 and 1 second elapsed this gives 0.5, and the curve is sampled
        // there and scaled by MaxValue.
        float timeRate = (Time.time - _startTime) / TimeLen;
        float dValue = DissoveCurve.Evaluate(timeRate) * MaxValue;
        SetDissoveValue(dValue);
        // The frame that reaches 1 still writes its value first, so the curve's end state is
        // applied before updating stops.
        if (timeRate >= 1)
        {
            _needUpdate = false;
        }
    }

    private void SetDissoveValue(float dValue)
    {
        for (int i = 0; i < _count; i++)
        {
            // Renderers inactive in the hierarchy are skipped, so they keep the last value they
            // received.
            if (_pairs[i] == null || _pairs[i].Renderer == null || _pairs[i].Block == null || !_pairs[i].Renderer.gameObject.activeInHierarchy)
                continue;
            _pairs[i].Block.SetFloat(_propID, dValue);
            _pairs[i].Renderer.SetPropertyBlock(_pairs[i].Block);
        }
    }
}
