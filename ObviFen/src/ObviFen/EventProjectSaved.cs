/*
 * Declares a callback signature that takes no arguments and returns nothing, so handlers receive
 * no data about the event.
 */
namespace ObviFen;

public delegate void EventProjectSaved();
