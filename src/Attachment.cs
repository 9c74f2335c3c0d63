/*
 * Describes a file attached to a form, and optionally to one detail row of that form. It also
 * records where the file is stored and when it expires. The short constructor forwards to the full
 * one with an empty detail id and a null expiry, and reuses the stored file name as the original
 * name. Status starts at 0 in every constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 附件
    /// </summary>
    public class Attachment : BaseTable
    {
        /// <summary>
        /// The parameterless constructor sets expiry one day out, while the full constructor
        /// defaults to seven days.
        /// </summary>
        public Attachment()
        {
            Position = 0;
            Status = 0;
            ExpireTime = DateTimeOffset.Now.AddDays(1);
        }

        /// <summary>
        /// Passing null expiry through here makes ExpireTime now plus seven days in the full
        /// constructor.
        /// </summary>
        public Attachment(string id, int position, string filePath, string fileName, string ext, string createUserId)
            : this(id, "", position, filePath, fileName, ext, null, createUserId, fileName)
        {
        }

        public Attachment(string id, string detailId, int position, string filePath, string fileName, string ext, DateTimeOffset? expireTime
            , string createUserId, string originalFileName)
        {
            FormId = id;
            FormDetailId = detailId;
            Position = position;
            FilePath = filePath;
            FileName = fileName;
            FileExtension = ext;
            // A null expireTime gives seven days after creation.
            ExpireTime = expireTime ?? DateTimeOffset.Now.AddDays(7);
            CreateUser = createUserId;
            OriginalName = originalFileName;

            Status = 0;
        }

        [Required(ErrorMessage ="FormId不能为空")]
        [StringLength(40)]
        [Display(Name = "表单ID")]
        public string FormId { get; set; }

        [StringLength(40)]
        [Display(Name = "表单明细ID")]
        public string FormDetailId { get; set; }

        /// <summary>
        /// Per the display text, Position separates several attachment slots on the same form.
        /// </summary>
        [Display(Name = "标识。用于区分同一表单多个位置")]
        public int Position { get; set; }

        [Required(ErrorMessage = "FilePath不能为空")]
        [StringLength(400)]
        [Display(Name = "存储路径")]
        public string FilePath { get; set; }

        [Required(ErrorMessage = "FileName不能为空")]
        [StringLength(100)]
        [Display(Name = "文件名称")]
        public string FileName { get; set; }

        [StringLength(100)]
        [Display(Name = "原文件名称，上传时的名称")]
        public string OriginalName { get; set; }

        [Required(ErrorMessage = "FileExtension不能为空")]
        [StringLength(10)]
        [Display(Name = "文件扩展名")]
        public string FileExtension { get; set; }

        [Display(Name = "过期时间")]
        public DateTimeOffset? ExpireTime { get; set; }

        /// <summary>
        /// Per the display text, 0 means newly added and 1 means in effect; every constructor sets
        /// 0.
        /// </summary>
        [Display(Name = "附件状态。0.新增；1.生效")]
        public int Status { get; set; }

        [Display(Name = "描述")]
        public string Description { get; set; }

        [Display(Name = "描述-英文")]
        public string DescriptionEn { get; set; }
    }
}
