/*
 * Four comparers order items through IYaoFuComparetor. Each puts items in formation before the
 * rest. Each then compares one primary key (rate, star, level or cost) whose direction symbol can
 * flip, then the remaining three keys with the higher value first, and finally static id
 * ascending.
 */
using System.Collections.Generic;

public class CardPoolSortYaoFuFirstByRate : IComparer<IYaoFuComparetor>
{
	int symbol;
	public CardPoolSortYaoFuFirstByRate(int _symbol)
	{
		symbol = _symbol;
	}
	/// <summary>
	/// Formation membership decides first and ignores symbol; when both items share the same
	/// membership, SortedDefault decides.
	/// </summary>
	public int Compare(IYaoFuComparetor a,IYaoFuComparetor b)
	{
		if(a.IsInFormation() && b.IsInFormation())
		{
			return SortedDefault(a,b);
		}
		else if(a.IsInFormation() == b.IsInFormation())
		{
			return SortedDefault(a,b);
		}
		else if(a.IsInFormation())
		{
			return -1;
		}
		else
		{
			return 1;
		}
	}
	/// <summary>
	/// Only the rate result is multiplied by symbol: with symbol 1, rate 5 sorts before rate 3, and
	/// with symbol -1 it sorts after. Ties then fall to star, level and cost, higher first,
	/// whatever symbol is.
	/// </summary>
	private int SortedDefault(IYaoFuComparetor a,IYaoFuComparetor b)
	{
		//比较I 优先级
		if(a.GetRate() > b.GetRate())
		{
			return -1 * symbol;
		}
		else if(a.GetRate() == b.GetRate())
		{
			if(a.GetStar() > b.GetStar())
			{
				return -1;
			}
			else if(a.GetStar() == b.GetStar())
			{
				if(a.GetLevel() > b.GetLevel())
				{
					return -1;
				}
				else if(a.GetLevel() == b.GetLevel())
				{
					if(a.GetCost() > b.GetCost())
					{
						return -1;
					}
					else if(a.GetCost() == b.GetCost())
					{
						// Final tie-breaker: the lower static id comes first, and 0 is returned
						// only when every key matches.
						if(a.GetStaticId() > b.GetStaticId())
						{
							return 1;
						}
						else if(a.GetStaticId() == b.GetStaticId())
						{
							return 0;
						}
						
						return -1;
					}
					else
					{
						return 1;
					}
				}
				else
				{
					return 1;
				}
			}
			else
			{
				return 1;
			}
		}
		else
		{
			return 1 * symbol;
		}
	}
}


/// <summary>
/// Same layout as the rate comparer, with star as the primary key followed by rate, level and cost.
/// </summary>
public class CardPoolSortYaoFuFirstByStar : IComparer<IYaoFuComparetor>
{
	int symbol;
	public CardPoolSortYaoFuFirstByStar(int _symbol)
	{
		symbol = _symbol;
	}
	public int Compare(IYaoFuComparetor a,IYaoFuComparetor b)
	{
		if(a.IsInFormation()  && b.IsInFormation())
		{
			return SortedDefault(a,b);
		}
		else if(a.IsInFormation() == b.IsInFormation())
		{
			return SortedDefault(a,b);;
		}
		else if(a.IsInFormation())
		{
			return -1;
		}
		else
		{
			return 1;
		}
	}
	
	private int SortedDefault(IYaoFuComparetor a,IYaoFuComparetor b)
	{
		if(a.GetStar() > b.GetStar())
		{
			return -1 * symbol;
		}
		else if(a.GetStar() == b.GetStar())
		{
			if(a.GetRate() > b.GetRate())
			{
				return -1;
			}
			else if(a.GetRate() == b.GetRate())
			{
				//比较等级
				if(a.GetLevel() > b.GetLevel())
				{
					return -1;
				}
				else if(a.GetLevel() == b.GetLevel())
				{
					if(a.GetCost() > b.GetCost())
					{
						return -1;
					}
					else if(a.GetCost() == b.GetCost())
					{
						if(a.GetStaticId() > b.GetStaticId())
						{
							return 1;
						}
						else if(a.GetStaticId() == b.GetStaticId())
						{
							return 0;
						}
						
						return -1;
					}
					else
					{
						return 1;
					}
				}
				else
				{
					return 1;
				}
			}
			else
			{
				return 1;
			}
		}
		else
		{
			return 1 * symbol;
		}
	}
}

/// <summary>
/// Level is the primary key here, followed by rate, star and cost.
/// </summary>
public class CardPoolSortYaoFuFirstByLv : IComparer<IYaoFuComparetor>
{
	int symbol;
	public CardPoolSortYaoFuFirstByLv(int _symbol)
	{
		symbol = _symbol;
	}
	public int Compare(IYaoFuComparetor a,IYaoFuComparetor b)
	{
		if(a.IsInFormation() && b.IsInFormation())
		{
			return SortedDefault(a,b);
		}
		else if(a.IsInFormation() == b.IsInFormation())
		{
			return SortedDefault(a,b);
		}
		else if(a.IsInFormation())
		{
			return -1;
		}
		else
		{
			return 1;
		}
	}
	private int SortedDefault(IYaoFuComparetor a,IYaoFuComparetor b)
	{
		//比较I 优先级
		if(a.GetLevel() > b.GetLevel())
		{
			return -1 * symbol;
		}
		else if(a.GetLevel() == b.GetLevel())
		{
			if(a.GetRate() > b.GetRate())
			{
				return -1;
			}
			else if(a.GetRate() == b.GetRate())
			{
				if(a.GetStar() > b.GetStar())
				{
					return -1;
				}
				else if(a.GetStar() == b.GetStar())
				{
					if(a.GetCost() > b.GetCost())
					{
						//比较成本
						return -1;
					}
					else if(a.GetCost() == b.GetCost())
					{
						if(a.GetStaticId() > b.GetStaticId())
						{
							return 1;
						}
						else if(a.GetStaticId() == b.GetStaticId())
						{
							return 0;
						}
						
						return -1;
					}
					else
					{
						return 1;
					}
				}
				else
				{
					return 1;
				}
			}
			else
			{
				return 1;
			}
		}
		else
		{
			return 1 * symbol;
		}
	}
}

/// <summary>
/// Cost is the primary key here, followed by rate, star and level.
/// </summary>
public class CardPoolSortYaoFuFirstByCost : IComparer<IYaoFuComparetor>
{
	int symbol;
	public CardPoolSortYaoFuFirstByCost(int _symbol)
	{
		symbol = _symbol;
	}
	public int Compare(IYaoFuComparetor a,IYaoFuComparetor b)
	{
		if(a.IsInFormation() && b.IsInFormation())
		{
			return SortedDefault(a,b);
		}
		else if(a.IsInFormation() == b.IsInFormation())
		{
			return SortedDefault(a,b);;
		}
		else if(a.IsInFormation())
		{
			return -1;
		}
		else
		{
			return 1;
		}
	}
	/// <summary>
	/// Only the cost step uses symbol; the later steps always put the higher value first.
	/// </summary>
	private int SortedDefault(IYaoFuComparetor a,IYaoFuComparetor b)
	{
		if(a.GetCost() > b.GetCost())
		{
			return -1 * symbol;
		}
		else if(a.GetCost() == b.GetCost())
		{
			if(a.GetRate() > b.GetRate())
			{
				return -1;
			}
			else if(a.GetRate() == b.GetRate())
			{
				//比较I 优先级
				if(a.GetStar() > b.GetStar())
				{
					return -1;
				}
				else if(a.GetStar() == b.GetStar())
				{
					//比较等级
					if(a.GetLevel() > b.GetLevel())
					{
						return -1;
					}
					else if(a.GetLevel() == b.GetLevel())
					{
						if(a.GetStaticId() > b.GetStaticId())
						{
							return 1;
						}
						else if(a.GetStaticId() == b.GetStaticId())
						{
							return 0;
						}
						
						return -1;
					}
					else
					{
						return 1;
					}
				}
				else
				{
					return 1;
				}
			}
			else
			{
				return 1;
			}
		}
		else
		{
			return  1 * symbol;
		}
	}
}
