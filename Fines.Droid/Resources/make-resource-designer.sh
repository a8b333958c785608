#!/bin/bash
# Writes Resource.designer.cs (the class Fines.Droid.Resource) from aapt's R.java, with the ids
# numbered as aapt numbers them. Xamarin's build, which does this, does not run here.
# Needs Debian's packages aapt and android-framework-res.
# aapt wants lower-case file names: the files are copied lower-cased, with their @type/Name
# references lower-cased too, and the C# names keep the files' own case, as Xamarin's do.
set -euo pipefail
cd "$(dirname "$0")"
FRAMEWORK=${FRAMEWORK:-/usr/share/android-framework-res/framework-res.apk}
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT

names="$work/names"   # "type lowercased Original" for file-based resources
: > "$names"
for dir in */; do
    dir=${dir%/}
    mkdir -p "$work/res/$dir"
    for f in "$dir"/*; do
        base=$(basename "$f")
        lower=$(echo "$base" | tr 'A-Z' 'a-z')
        cp "$f" "$work/res/$dir/$lower"
        if [ "$dir" != values ]; then echo "${dir%%-*} ${lower%%.*} ${base%%.*}" >> "$names"; fi
    done
done
find "$work/res" -name '*.xml' -exec sed -i -E 's#@(\+?)(layout|drawable|anim|menu|xml|raw)/([A-Za-z0-9_]+)#@\1\2/\L\3#g' {} +

mkdir -p "$work/gen"
aapt package -f -m -M AndroidManifest.xml -S "$work/res" -I "$FRAMEWORK" -J "$work/gen"

# R.java without its comments, then one C# line per Java line.
sed -e ':a' -e '/\/\*/{/\*\//!{N;ba}}' -e 's#/\*.*\*/##' "$(find "$work/gen" -name R.java)" |
awk -v names="$names" '
function dec(h,   i, n) { h = tolower(substr(h, 3)); n = 0
    for (i = 1; i <= length(h); i++) n = n * 16 + index("0123456789abcdef", substr(h, i, 1)) - 1
    return sprintf("%d", n) }
BEGIN {
    while ((getline line < names) > 0) { split(line, p, " "); orig[p[1] "/" p[2]] = p[3] }
    split("anim:Animation array:Array attr:Attribute bool:Boolean color:Color dimen:Dimension drawable:Drawable id:Id integer:Integer layout:Layout menu:Menu raw:Raw string:String style:Style styleable:Styleable xml:Xml", m, " ")
    for (i in m) { split(m[i], kv, ":"); cls[kv[1]] = kv[2] }
    print "// The resource ids of the app, written by make-resource-designer.sh from the R.java that aapt makes: run it, do not edit."
    print "namespace Fines.Droid\n{\n\tpublic partial class Resource\n\t{"
}
/public static final class [a-z]+ \{/ { type = $5; if (open) print "\t\t}\n"; open = 1
    print "\t\tpublic partial class " cls[type] "\n\t\t{"; next }
/public static final int\[\] / { name = $5; arr = ""; inarr = 1; next }
inarr && /};/ { inarr = 0; print "\t\t\tpublic static int[] " name " = new int[] { " arr " };"; next }
inarr { gsub(/[ ,]+/, " "); n = split($0, v, " "); for (i = 1; i <= n; i++) arr = arr (arr == "" ? "" : ", ") dec(v[i]); next }
/public static final int / { split($5, nv, "="); name = nv[1]; value = nv[2]
    if (value == "") { value = $7 }
    sub(/;$/, "", value)
    if ((type "/" name) in orig) name = orig[type "/" name]
    if (value ~ /^0x/) print "\t\t\t// aapt resource value: 0x" toupper(substr(value, 3)) "\n\t\t\tpublic const int " name " = " dec(value) ";"
    else print "\t\t\tpublic const int " name " = " value ";"
    next }
END { if (open) print "\t\t}"; print "\t}\n}" }
' > Resource.designer.cs
echo "wrote $(pwd)/Resource.designer.cs"
