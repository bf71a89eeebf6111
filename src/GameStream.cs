/*
 * Broadcasts each published object to all subscribers so far, in subscription order. Subscribing
 * twice delivers twice, and no subscriber is ever removed.
 */
using System;

public class GameStream
{
    private Action<object> subscribers;

    public void Subscribe(Action<object> subscriber)
    {
        subscribers += subscriber;
    }

    public void Publish(object message)
    {
        // With no subscribers the delegate is null, so publishing does nothing.
        subscribers?.Invoke(message);
    }
}
