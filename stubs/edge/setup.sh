#!/bin/sh
# Stand-in setup for Microsoft Edge: puts the stand-in msedge.exe where Mono starts the command
# C:\Edge\msedge.exe from the current folder, and registers it in Mono's registry, which stands in
# for Windows', as the user's choice for https links. Mono first checks that a file of that very name
# (backslashes and all) is there, then starts C:/Edge/msedge.exe under the folder, so the setup
# makes both: the stand-in at C:/Edge/msedge.exe and a link to it named C:\Edge\msedge.exe.
# Run it in the folder that OpenByMSEdgeGuestMode is started in; with --remove it removes the
# registration again.
set -e
here=$(cd "$(dirname "$0")" && pwd)
script=$(mktemp)
trap 'rm -f "$script"' EXIT
if [ "$1" = "--remove" ]; then
    cat > "$script" <<'CS'
Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\https\UserChoice", false);
Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("MSEdgeHTM", false);
CS
else
    mkdir -p C:/Edge
    cp "$here/msedge.exe" C:/Edge/msedge.exe
    chmod +x C:/Edge/msedge.exe
    ln -sf C:/Edge/msedge.exe 'C:\Edge\msedge.exe'
    cat > "$script" <<'CS'
using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\https\UserChoice")) key.SetValue("ProgId", "MSEdgeHTM");
using (var key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"MSEdgeHTM\shell\open\command")) key.SetValue("", "\"C:\\Edge\\msedge.exe\" --single-argument %1");
CS
fi
csharp "$script"
