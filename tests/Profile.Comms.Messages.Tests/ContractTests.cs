/*
 * Serializes each message type with System.Text.Json and reads it back, as a bus would carry it,
 * then checks that set values survive and unset optional properties come back null. Each message
 * fills a different mix of scalars, lists, nested objects and an enum.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;

namespace Profile.Comms.Messages.Tests;

public class ContractTests
{
    /// <summary>
    /// Default serializer options are used on both legs, so a property the defaults cannot write
    /// and read back fails the asserts that follow.
    /// </summary>
    private static T RoundTrip<T>(T message) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(message));

    [Fact]
    public void Contracts_SurviveTheBusRoundTrip()
    {
        var tracking = Guid.NewGuid();
        // The same Guid serves as the HTML body document and as the stored attachment's id, so
        // both checks compare against one value.
        var document = Guid.NewGuid();

        var email = RoundTrip(new SendEmailMessage
        {
            TrackingId = tracking, To = new List<string> { "a@x.org" }, HtmlBodyStoredDocumentId = document,
            FileAttachments = new List<FileAttachment> { new FileAttachment { Filename = "f.txt", Content = new byte[] { 1, 2 } } },
            StoredDocumentAttachments = new List<StoredDocumentAttachment> { new StoredDocumentAttachment { StoredDocumentId = document } },
            SentForTypeId = 3, SentForId = "order-7",
        });
        Assert.Equal(tracking, email.TrackingId);
        Assert.Equal("a@x.org", Assert.Single(email.To));
        Assert.Equal(document, email.HtmlBodyStoredDocumentId);
        // System.Text.Json writes byte arrays as Base64 text, and this compares the decoded bytes
        // element by element.
        Assert.Equal(new byte[] { 1, 2 }, Assert.Single(email.FileAttachments).Content);
        Assert.Equal(document, Assert.Single(email.StoredDocumentAttachments).StoredDocumentId);
        Assert.Equal((byte)3, email.SentForTypeId);
        Assert.Equal("order-7", email.SentForId);
        // ToCc was never set, so this shows that an absent list stays null after the trip rather
        // than becoming empty.
        Assert.Null(email.ToCc);

        var fax = RoundTrip(new SendFaxMessage { To = new List<string> { "+100" }, SentForId = "f" });
        Assert.Equal("+100", Assert.Single(fax.To));
        Assert.Equal("f", fax.SentForId);
        Assert.Null(fax.FileAttachments);

        var sms = RoundTrip(new SendSmsMessage { TrackingId = tracking, MessageBody = "hi" });
        Assert.Equal(tracking, sms.TrackingId);
        Assert.Equal("hi", sms.MessageBody);

        var data = RoundTrip(new SendFirebaseDataMessage
        {
            Recipients = new List<FirebaseRecipient> { new FirebaseRecipient { DeviceId = "d", FcmToken = "t" } },
            Payload = new List<FirebaseMessageData> { new FirebaseMessageData { Key = "k", Value = "v" } },
        });
        Assert.Equal("t", Assert.Single(data.Recipients).FcmToken);
        Assert.Equal("v", Assert.Single(data.Payload).Value);
        Assert.Null(data.Priority);

        var notification = RoundTrip(new SendFirebaseNotificationMessage
        {
            Title = "T", MessageBody = "B", Priority = FirebaseMessagePriorityEnum.High,
        });
        Assert.Equal("T", notification.Title);
        Assert.Equal("B", notification.MessageBody);
        // Priority is set here, unlike on the data message above, so it must come back as the same
        // enum member.
        Assert.Equal(FirebaseMessagePriorityEnum.High, notification.Priority);
    }
}
