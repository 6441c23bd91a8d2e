/*
 * LINQ-style helpers written as plain loops over string arrays, a generic Contains, copies of
 * ListView contents into arrays, and an AddRange that fills a List from a ReadonlyContext. Most of
 * them return null for a null source instead of throwing; Contains returns false instead.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public static class LinqS
{
	public static List<string> ToStringList( string[] InStringArray )
	{
		if( InStringArray == null )
			return null;
		List<string> result = new List<string>( InStringArray.Length );
		for( int i = 0 ; i < InStringArray.Length ; i++ )
			result.Add( InStringArray[i] );
		return result;
	}

	public static string[] Skip( string[] InStringArray , int InCount )
	{
		if( InStringArray == null )
			return null;
		// Example: with length 5 and InCount 2 the result holds the 3 elements from index 2
		// onward. An InCount larger than the length makes the size negative, and creating the
		// array throws.
		int resultLength = InStringArray.Length - InCount;
		string[] result = new string[resultLength];
		for( int i = InCount ; i < InStringArray.Length ; i++ )
			result[i - InCount] = InStringArray[i];
		return result;
	}

	public static string[] Take( string[] InStringArray , int InCount )
	{
		if( InStringArray == null )
			return null;
		// The result is always InCount long. If the source is shorter, the extra slots stay null;
		// for example, ["a","b"] with 4 gives ["a","b",null,null].
		string[] result = new string[InCount];
		for( int i = 0 ; i < InCount && i < InStringArray.Length ; i++ )
			result[i] = InStringArray[i];
		return result;
	}

	public static string[] Where( string[] InStringArray , Func<string , bool> InPredicate )
	{
		if( InStringArray == null )
			return null;
		List<string> result = new List<string>( InStringArray.Length );
		for( int i = 0 ; i < InStringArray.Length ; i++ )
			if( InPredicate( InStringArray[i] ) == true )
				result.Add( InStringArray[i] );
		return result.ToArray();
	}

	public static bool Contains<T>( T[] InArray , T InTest )
	{
		if( InArray == null || InArray.Length == 0 )
			return false;
		for( int i = 0 ; i < InArray.Length ; i++ )
			if( object.Equals( InArray[i] , InTest ) == true )
				return true;
		return false;
	}

	public static T[] ToArray<T>( ListView<T> InList ) where T : class
	{
		if( InList == null )
			return null;
		T[] result = new T[InList.Count];
		for( int i = 0 ; i < InList.Count ; i++ )
			result[i] = InList[i];
		return result;
	}
}

public class ListLinqView<T> : ListView<T> where T : class
{
	public ListLinqView()
	{ }

	public ListLinqView( int capacity )
		: base( capacity )
	{ }

	public T[] ToArray()
	{
		T[] result = new T[this.Count];
		// The copy loop walks Context, so the result must have at least Context.Count slots;
		// otherwise this throws.
		if( result.Length < this.Context.Count )
			throw new System.ArgumentException( "Input array has not enough size." );
		for( int i = 0 ; i < this.Context.Count ; ++i )
		{
			result[i] = (T)this.Context[i];
		}
		return result;
	}
}

public static class ReadonlyContextExtension
{
	public static void AddRange<T>( this List<T> InListRef , ReadonlyContext<T> InTarget )
	{
		// Appends items in enumeration order and keeps any items already in the list.
		foreach( var work in InTarget )
		{
			InListRef.Add( work );
		}
	}
}
