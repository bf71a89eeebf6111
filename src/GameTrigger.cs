/*
 * Sets up its GameObject as a 2D circle trigger named after triggerId, and publishes enter or exit
 * events carrying itself to the game stream; Activate and Deactivate toggle the whole object.
 */
using UnityEngine;

public class GameTrigger : MonoBehaviour
{
    public string triggerId;
    protected CircleCollider2D collider;

    protected virtual void Awake()
    {
        // triggerId must already be assigned when Awake runs.
        gameObject.name = triggerId;
        gameObject.layer = LayerMask.NameToLayer(GameObjectLayer.GameTrigger);

        // Needs a CircleCollider2D on this same GameObject.
        collider = GetComponent<CircleCollider2D>();
        collider.isTrigger = true;
    }

    public virtual void OnEnter()
    {
        Game.gameStream.Publish(new WorldMapTriggerEvent
        {
            type = WorldMapTriggerEvent.EventType.ENTER,
            trigger = this
        });
    }

    public virtual void OnExit()
    {
        Game.gameStream.Publish(new WorldMapTriggerEvent
        {
            type = WorldMapTriggerEvent.EventType.EXIT,
            trigger = this
        });
    }

    public void Deactivate()
    {
        gameObject.SetActive(false);
    }

    public void Activate()
    {
        gameObject.SetActive(true);
    }
}
