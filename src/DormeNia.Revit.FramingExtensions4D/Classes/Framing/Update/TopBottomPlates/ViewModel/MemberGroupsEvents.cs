using DormeNia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    /// <summary>
    /// <see cref="PubSubEvent{TPayload}"/>, where TPayload is <see cref="CustomConnectionBase"/>
    /// </summary>
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
    }

    /// <summary>
    /// <see cref="PubSubEvent{TPayload}"/>, where TPayload is <see cref="CustomConnectionBase"/>
    /// </summary>
    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
    }
}
