/*
 * Hands out formation slots 0-8, laid out as three rows of three: front 0-2, middle 3-5 and back
 * 6-8. GetModelPosByRow fills rows with per-row counters, while SetModelPosByPos and
 * GetHelpFightPos share lists of taken slots and return the first free one; the two schemes do not
 * see each other. Dispose resets both.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleModelPosManager
{
	static BattleModelPosManager _instance;
	public static BattleModelPosManager Instance {
		get {
			if (_instance == null) {
				_instance = new BattleModelPosManager ();
			}
			return _instance;
		}
	}
	
	private const int frontRow = 0;
	private const int middleRow = 1;
	private const int backRow = 2;
	
	/// <summary>
	/// Each counter starts one below its row's first slot, so the first request for each row yields
	/// 0, 3 or 6.
	/// </summary>
	private int frontNum = -1;
	private int middleNum = 2;
	private int backNum = 5;
	//list内记录的位置是以0,1,2为一排,3,4,5为一排,6,7,8为一排
	private List<int> frontList = new List<int>();
	private List<int> middleList = new List<int>();
	private List<int> backList = new List<int>();

	private List<int> frontIds = new List<int>{0,1,2};
	private List<int> middleIds = new List<int>{3,4,5};
	private List<int> backIds = new List<int>{6,7,8};
	
	/// <summary>
	/// Front takes 0-2 and overflows into the middle, then into the back once the middle is full.
	/// Middle overflows into the back, and the back overflows into the middle; these two overflows
	/// do not check whether the target row is already full.
	/// </summary>
	public int GetModelPosByRow(int _index)
	{
		// Example: a fourth front request moves frontNum to 3, steps it back to 2 and returns 3
		// from the middle row. An unknown row returns 0.
		int index = 0;
		switch (_index) {
			case 0:
				frontNum ++;
				if(frontNum  > 2){
					frontNum--;
					middleNum ++;
					if(middleNum > 5){
						middleNum--;
						backNum ++;
						index = backNum;
					}else{
						index = middleNum;
					}
				}else{
					index = frontNum;
				}
				break;
			case 1:
				middleNum++;
				if(middleNum  > 5){
					middleNum--;
					backNum ++;
					index = backNum;
				}else{
					index = middleNum;
				}
				break;
			case 2:
				backNum++;
				if(backNum  > 8){
					backNum--;
					middleNum ++;
					index = middleNum;
				}else{
					index = backNum;
				}
				break;
        }
		return index;
	}
	public void SetModelPosByPos(int _pos)
	{
		// Slots outside 0-8 are ignored and repeats are not added.
		switch (_pos) {
			case 0:
			case 1:
			case 2:
				if(!frontList.Contains(_pos))
					frontList.Add(_pos);
				break;
			case 3:
			case 4:
			case 5:
				if(!middleList.Contains(_pos))
				middleList.Add(_pos);
				break;
			case 6:
			case 7:
			case 8:
				if(!backList.Contains(_pos))
					backList.Add(_pos);
				break;
		}
	}
	public int GetHelpFightPos(int _row)
	{
		// A full row, with all three slots taken, sends the request to its neighbour row; the
		// first free slot in ascending order is marked taken and returned. Example: a front row
		// holding 0 and 2 gives 1.
		switch (_row) {
			case 0:
				if(frontList.Count == 3){
					for (int i = 0; i < middleIds.Count; i++) 
					{
						int indexId = middleIds[i];
						if(!middleList.Contains(indexId)){
							middleList.Add(indexId);
							return indexId;
						}
					}
				}else{
					for (int i = 0; i < frontIds.Count; i++) 
					{
						int indexId = frontIds[i];
						if(!frontList.Contains(indexId)){
							frontList.Add(indexId);
							return indexId;
						}
					}
				}
				break;
			case 1:
				if(middleList.Count == 3){
					for (int i = 0; i < backIds.Count; i++) 
					{
						int indexId = backIds[i];
						if(!backList.Contains(indexId)){
							backList.Add(indexId);
							return indexId;
						}
					}
				}else{
					for (int i = 0; i < middleIds.Count; i++) 
					{
						int indexId = middleIds[i];
						if(!middleList.Contains(indexId)){
							middleList.Add(indexId);
							return indexId;
						}
					}
				}
				break;
			case 2:
				if(backList.Count == 3){
					for (int i = 0; i < middleIds.Count; i++) 
					{
						int indexId = middleIds[i];
						if(!middleList.Contains(indexId)){
							middleList.Add(indexId);
							return indexId;
						}
					}
				}else{
					for (int i = 0; i < backIds.Count; i++) 
					{
						int indexId = backIds[i];
						if(!backList.Contains(indexId)){
							backList.Add(indexId);
							return indexId;
						}
					}
				}
				break;
        }
		// Reached when the chosen row has no free slot or the row number is unknown; the result is
		// then the same value as slot 0.
		return 0;
	}
	public void Dispose()
	{
		frontNum = -1;
		middleNum = 2;
		backNum = 5;
		frontList.Clear();
		middleList.Clear();
		backList.Clear();
	}
}
