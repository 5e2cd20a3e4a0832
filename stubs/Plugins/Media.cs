// Stand-in for Xam.Plugin.Media (not served here): picking a photo asks the person on the device
// stand-in for the path of a picture file; an empty answer or a missing file is a cancelled pick.
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new Media();

        class Media : IMedia
        {
            public async Task<MediaFile> PickPhotoAsync()
            {
                var path = await Application.Current.MainPage.DisplayPromptAsync("选择照片", "照片文件的路径", "确定", "取消");
                return string.IsNullOrWhiteSpace(path) || !File.Exists(path) ? null : new MediaFile(path);
            }
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        Task<MediaFile> PickPhotoAsync();
    }

    public class MediaFile
    {
        public MediaFile(string path) { Path = path; }
        public string Path { get; }
        public Stream GetStream() => File.OpenRead(Path);
    }
}
