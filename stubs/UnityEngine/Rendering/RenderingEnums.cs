// Stand-in for the UnityEngine.Rendering enums (Unity engine) that the renderers take.
namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode
	{
		Off,
		On,
		TwoSided,
		ShadowsOnly
	}

	public enum LightProbeUsage
	{
		Off = 0,
		BlendProbes = 1,
		UseProxyVolume = 2,
		CustomProvided = 4
	}

	public enum ReflectionProbeUsage
	{
		Off,
		BlendProbes,
		BlendProbesAndSkybox,
		Simple
	}

	public enum BlendMode
	{
		Zero,
		One,
		DstColor,
		SrcColor,
		OneMinusDstColor,
		SrcAlpha,
		OneMinusSrcColor,
		DstAlpha,
		OneMinusDstAlpha,
		SrcAlphaSaturate,
		OneMinusSrcAlpha
	}

	public enum CompareFunction
	{
		Disabled,
		Never,
		Less,
		Equal,
		LessEqual,
		Greater,
		NotEqual,
		GreaterEqual,
		Always
	}

	public enum RenderQueue
	{
		Background = 1000,
		Geometry = 2000,
		AlphaTest = 2450,
		GeometryLast = 2500,
		Transparent = 3000,
		Overlay = 4000
	}
}
