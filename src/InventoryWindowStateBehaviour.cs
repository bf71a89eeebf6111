/*
 * Deactivates the Animator's own GameObject whenever the animator leaves a state this behaviour is
 * attached to.
 */
using UnityEngine;

public class InventoryWindowStateBehaviour : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
        animator.gameObject.SetActive(false);
    }
}
