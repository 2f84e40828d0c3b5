M=mcs -t:library -r:System.Windows.Forms
PreviewLayoutManager.dll: src/*.cs
	$M -out:$@ $^
test: PreviewLayoutManager.dll
	$M -r:$< -pkg:nunit -out:Tests.dll tests/*.cs
	xvfb-run -a nunit-console -noresult Tests.dll
