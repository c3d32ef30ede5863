using System;

namespace Profile.Comms.Messages;

/// <summary>
/// Encapsulated stored document attachment
/// </summary>
public class StoredDocumentAttachment
{
    /// <summary>
    /// Identification of the stored document
    /// </summary>
    public Guid StoredDocumentId { get; set; }
}
