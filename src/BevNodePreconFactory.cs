/*
 * Builds the precondition object for a condition type code and its parameter string. It returns
 * null for codes of zero or below, for the bool type and for any type not listed.
 */
using fb.inl;

public class BevNodePreconFactory
{
    public BevNodePreconFactory()
	{
	}

	public static BevNodePrecondition CreatePreCondition(int _type, string _paras)
	{
		if(_type<=0)return null;

		BevNodePrecondition bev = null;

		switch ((SFAIConditionType)_type) {
		case SFAIConditionType.SP_FIGHT:
			// Single-value types parse the whole string as one integer, so "12" works but "12#3"
			// throws.
			bev = new AIFightPrecon(int.Parse(_paras));
			break;
		case SFAIConditionType.SP_FIGHT_STORY:
			bev = new AIFightStoryPrecon(int.Parse(_paras));
			break;
		case SFAIConditionType.SP_BOOL:
			break;
		case SFAIConditionType.SP_GUILDE_SUCCESS:
			bev = new AIFightWinPrecon(int.Parse(_paras));
			break;
		case SFAIConditionType.SP_OPEN_FIGHT:
			// Multi-part types get the raw string and split it themselves on '#'.
			bev = new AIOpenFightPrecon(_paras);
			break;
		case SFAIConditionType.SP_NIE_YU:
			bev = new NieYuPrecon(_paras);
			break;
		}
		return bev;
	}

}
