/*
 * Declares event visibility values and an events client. The client fetches all events, or a
 * single event by ID, from a chosen DataSource and reports a ResponseStatus with the results
 * through callbacks. It also increments an event by an unsigned step count.
 */
namespace GooglePlayGames.BasicApi.Events
{
    using System;
    using System.Collections.Generic;

    public enum EventVisibility
    {
        Revealed = 2,
        Hidden = 1
    }

    public interface IEventsClient
    {
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent>> callback);
        void FetchEvent(DataSource source, string eventId, Action<ResponseStatus, IEvent> callback);
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
