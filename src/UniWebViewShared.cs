using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The UniWebView EdgeInsets class.
/// </summary>
[Serializable]
public class UniWebViewEdgeInsets {
	public int top;
	public int left;
	public int bottom;
	public int right;
	
	/// <summary>
	/// Initializes a new instance of the <see cref="EdgeInsets"/> class.
	/// </summary>
	/// <param name="aTop">A top.</param>
	/// <param name="aLeft">A left.</param>
	/// <param name="aBottom">A bottom.</param>
	/// <param name="aRight">A right.</param>
	public UniWebViewEdgeInsets(int aTop, int aLeft, int aBottom, int aRight) {
		top = aTop;
		left = aLeft;
		bottom = aBottom;
		right = aRight;
	}
	
	/// <summary>
	/// Implements the operator ==.
	/// </summary>
	/// <returns><c>true</c>, if = = was operatored, <c>false</c> otherwise.</returns>
	/// <param name="inset1">Inset1.</param>
	/// <param name="inset2">Inset2.</param>
	public static bool operator ==(UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2) 
	{
		// Two null operands are equal. A single null operand yields false.
		return object.Equals(inset1, inset2);
	}
	
	/// <summary>
	/// Implements the operator !=.
	/// </summary>
	/// <returns><c>true</c>, if != was operatored, <c>false</c> otherwise.</returns>
	/// <param name="inset1">Inset1.</param>
	/// <param name="inset2">Inset2.</param>
	public static bool operator !=(UniWebViewEdgeInsets inset1, UniWebViewEdgeInsets inset2) {
		return !object.Equals(inset1, inset2);
	}

	/// <summary>
	/// Serves as a hash function for a <see cref="UniWebViewEdgeInsets"/> object.
	/// </summary>
	/// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
	public override int GetHashCode ()
	{
		// Equal insets always have equal sums. Different insets with the same sum collide, e.g.
		// (1,2,3,4) and (4,3,2,1) both sum to 10.
		return (top + left + bottom + right).GetHashCode();
	}

	/// <summary>
	/// Determines whether the specified <see cref="UniWebViewEdgeInsets"/> is equal to the current <see cref="UniWebViewEdgeInsets"/>.
	/// </summary>
	/// <param name="obj">The <see cref="UniWebViewEdgeInsets"/> to compare with the current <see cref="UniWebViewEdgeInsets"/>.</param>
	/// <returns><c>true</c> if the specified <see cref="UniWebViewEdgeInsets"/> is equal to the current
	/// <see cref="UniWebViewEdgeInsets"/>; otherwise, <c>false</c>.</returns>
	public override bool Equals (object obj)
	{
		// An exact type match is required, so a subclass instance never equals a base instance.
		if (obj == null || GetType() != obj.GetType()) {
			return false;
		}

		var other = (UniWebViewEdgeInsets)obj;
		return top == other.top && left == other.left && bottom == other.bottom && right == other.right;
	}
}

/// <summary>
/// Message which received from web view.
/// In web page Javascript, you can send the message with a URL as "uniwebview://yourpath?key1=value1&key2=value2",
/// and UniWebView will help you to parse the URL. The path, and key-value pairs are extracted.
/// </summary>
public struct UniWebViewMessage {

	/// Constructor with a UrlString to initialize to UniWebViewMessage.
	public UniWebViewMessage(string rawMessage): this() {
		this.rawMessage = rawMessage;
		string[] spliter = rawMessage.Split(new string[] { "://" }, StringSplitOptions.None );
		// Fewer than two parts means no "://" was found. scheme, path and args then stay null.
		if (spliter.Length >= 2) {
			scheme = spliter[0];
			string rest = string.Empty;
			for(int i=1; i<spliter.Length; i++){
			    if (i > 1) {
			        rest += "://";
			    }
			    rest += spliter[i];
			}
		    // Only the text between the first and second '?' is read as the query.
		    string[] enmu = rest.Split("?"[0]);
			
			// Get the path 
		    path = enmu[0].TrimEnd("/"[0]);
			
			args = new Dictionary<string, string>();
			
			// If we have key-value data, try to get them loaded to args
		    if (enmu.Length > 1) {
		        foreach (string ec in enmu[1].Split("&"[0])) {
		            // Pairs without '=' are skipped, and the part after a second '=' is lost. Only
		            // values are unescaped, not keys, and a repeated key keeps its last value.
		            string[] seg = ec.Split("="[0]);
		            if (seg.Length > 1) {
		                args[seg[0]] = WWW.UnEscapeURL(seg[1]);
		            }
		        }
		    }
		} else {
			// Not a valid UniWebView formated URL.
			Debug.LogError("Bad url scheme. Can not be parsed to UniWebViewMessage: " + rawMessage);
		}
	    
	}

	/// The raw message of the whole message string.
    public string rawMessage { get; private set; }
	
	/// Message scheme. It is "uniwebview" in default.
    public string scheme { get; private set; }

	/// The path of this message.
    public string path { get; private set; }

	/// The bundle of all key-value pair mapped by this message.
    public Dictionary<string, string> args { get; private set; }	
}
