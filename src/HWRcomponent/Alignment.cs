/*
 * Seven alignment options: None, four corners, and middle top or bottom.
 */
using UnityEngine;

namespace HWRcomponent{
public enum Alignment
{
		None,
		LeftTop,
		RightTop,
		LeftBot,
		RightBot,
		MiddleTop,
		MiddleBot,
}
}
