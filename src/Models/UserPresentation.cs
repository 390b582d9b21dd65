namespace CollectStickers.Models
{
    /// <summary>
    /// One row of the member list.
    /// </summary>
    public class UserPresentation
    {
        public string UserName { get; set; }
        public string Email { get; set; }
        public bool IsActive { get; set; }
        public string Phone { get; set; }
        public string Icq { get; set; }
        public string UserId { get; set; }
    }
}
