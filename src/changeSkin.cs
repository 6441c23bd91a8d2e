/*
 * Groups a hero's skins under its integer and string identifiers.
 */
using System.Collections.Generic;

public class changeSkin
{
	public int heroSId;

	public string heroDId;

	public List<SingleSkin> SkinList;
}
