/*
 * Plain data-transfer classes with public settable properties and no logic. DataSendClientDto
 * bundles lists of Post and NewsStatus records, and DailyLogDto is the payload that
 * DailyLogBackgroundService serializes and posts.
 */
using System;
using System.Collections.Generic;

namespace Classic.BackGroundServices.DTOs
{
    public class NewsStatus
    {
        public Guid NewsId { get; set; }

        public string UserId { get; set; }

        public NewsViewStatus Status { get; set; }

        /// <summary>
        /// ViewedAt and CreatedAt are strings, not DateTime, so whatever date format they carry is
        /// kept as raw text.
        /// </summary>
        public string ViewedAt { get; set; }
        public string CreatedAt { get; set; }
    }

    public class Post
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string Category { get; set; }
        public DateTime CreationAt { get; set; }
        public string Slug { get; set; }
    }

    public class DataSendClientDto
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them or enumerate them
        /// right after construction. A setter can still replace either list with null.
        /// </summary>
        public DataSendClientDto()
        {
            LstNewsStatus = new List<NewsStatus>();
            LstPost = new List<Post>();
        }
        public List<Post> LstPost { get; set; }

        public List<NewsStatus> LstNewsStatus { get; set; }
    }


    public class NewUserDto
    {
        public long IdSaleMali { get; set; }

        public string CompanyName { get; set; }

        public string Deviceinfo { get; set; }

        public string Username { get; set; }

        public string CodKarbar { get; set; }

        public string NameSaleMali { get; set; }

        public string CreationDateShamsi { get; set; }

        public string func { get; set; }    
        /// <summary>
        /// برای مشخص کردن سرور
        /// </summary>
        public bool IsDemo { get; set; }
    }


    public class DailyLogDto
    {
        public string UserId { get; set; }

        public string CompanyId { get; set; }
    }


}
