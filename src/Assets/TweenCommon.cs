/// <summary>
/// Defines the direction a Tween can play in.
/// </summary>

using UnityEngine;

namespace AnimationOrTween
{
	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are -1 and +1 around Toggle 0.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Defines how Tween should behave when reversing the direction.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Signs mirror Direction: -1 pairs with Reverse and +1 with Forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// Defines how Tween should behave with regards to the gameObject.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}

	/// <summary>
	/// Defines how Tween should be activated.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Unity serializes enums as integers, so renumbering these would change saved trigger
		/// choices.
		/// </summary>
		OnClick = 0,						// Available on Colliders
		OnHover = 1,						// Has OnHover(isOver)
		OnPress = 2,						// Has OnPress(isDown)
		OnHoverTrue = 3,
		OnHoverFalse = 4,
		OnPressTrue = 5,
		OnPressFalse = 6,
		OnActivate = 7,						// Has OnActivate(bool)
		OnActivateTrue = 8,
		OnActivateFalse = 9,
		OnDoubleClick = 10,					// Available on Colliders
		OnSelect = 11,						// Has OnSelect(bool)
		OnSelectTrue = 12,
		OnSelectFalse = 13,
	}
}
